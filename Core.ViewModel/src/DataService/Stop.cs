/*
 * Models one vehicle stop as the list of shipments served there, and derives its totals and
 * display texts from that list. Colli figures are sums over the shipments; many texts read
 * CurrentShipment, which the getter resolves against ShipmentList by ID, or read the first
 * shipment. The computed views carry ignore attributes for protobuf, XML and JSON. The completion
 * workflows choose a status and sub status, apply them through SetStatus, queue one result per
 * shipment and end with MergeShipmentChanges, which rewrites DataStoreTransport.StopList. IDs come
 * from a static counter on first read, and returnable package type quantities live in one lazily
 * built list behind two views.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using Newtonsoft.Json;

using ProtoBuf;
using Core.Base;
using Core.Resource;
using Core.ViewModel.DataService.DeviceExtension;

namespace Core.ViewModel.DataService
{
    /// <summary>
    /// DataStore Object Stop class beinhaltet die Daten zu eine Stop am Fahrzeug
    /// </summary>
    [ProtoContract]
    public class Stop: ObjectPropertySpecified, INotifyPropertyChanged
    {

        #region "Constructors"

        /// <summary>
        /// The constructor leaves ShipmentList non-null. The aggregate getters below call Sum,
        /// Exists and Count on it without a null check.
        /// </summary>
        public Stop() { ShipmentList = new List<Shipment>(); }

        #endregion //Constructors

        #region "Properties"

        /// <summary>
        /// One counter is shared by every Stop instance. Each first read of some stop's ID advances
        /// it by one, so IDs are unique only within one running process and are not persisted.
        /// </summary>
        private static Int32 _Sid = 0;

        /// <summary>
        /// Reports the shared counter, which is the last ID handed to any stop, not this stop's own
        /// ID.
        /// </summary>
        public Int32 Sid
        {
            get { return _Sid; }
        }

        private Int32 _ID = 0;
        /// <summary>
        /// The ID is assigned lazily: the first read takes the next counter value, so IDs follow
        /// the order of first reads, not of construction. Example: with the counter at 3, the next
        /// stop whose ID is read gets 4. Because of ProtoIgnore, a deserialized stop starts at 0
        /// and receives a fresh number; Clone copies _ID by hand to keep the identity.
        /// </summary>
        [ProtoIgnore]
        public Int32 ID
        {
            get
            {
                if (_ID == 0)
                {
                    _ID = ++_Sid;
                }
                return _ID;
            }
        }

        /// <summary>
        /// Hands out the instance itself. It carries all three ignore attributes because
        /// serializing it would lead straight back into the same object.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Stop StopRef
        {
            get { return this; }
        }

        private Shipment _CurrentShipment = new Shipment();
        /// <summary>
        /// Protobuf identifies members by these numbers. An existing number must not be changed or
        /// reused, or stops stored earlier will be read into the wrong members.
        /// </summary>
        [ProtoMember(2)]
        public Shipment CurrentShipment
        {
            // Resolves the current shipment against ShipmentList instead of returning the stored
            // object. Example: with list [ID 7, ID 9], a stored ID 9 returns the list's ID 9
            // element, a stored ID 0 returns ID 7, and a stored ID 5 matches nothing and returns
            // null. Only an empty list returns the stored object itself, which is why callers
            // check for null.
            get
            {
                if (ShipmentList != null && ShipmentList.Count > 0)
                {
                    if (_CurrentShipment.ID > 0)
                    {
                        return ShipmentList.Where(s => s.ID == _CurrentShipment.ID).FirstOrDefault();
                    }
                    else
                    { return ShipmentList.FirstOrDefault(); }
                }
                return _CurrentShipment;
            }
            set 
            {
                // While ShipmentList has items, only the assigned object's ID matters. The value
                // must then be non-null, because the getter reads its ID.
                _CurrentShipment = value;
                RaisePropertyChanged("CurrentShipment");
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public string CurrentShipmentNumber
        {
            // Null-safe, because CurrentShipment resolves to null when the stored ID is not in
            // ShipmentList.
            get { return CurrentShipment != null ? CurrentShipment.Number : null; }
        }

        private List<Shipment> _ShipmentList = new List<Shipment>();
        /// <summary>
        /// Liste der zu einem Stop gehörigen Sendungen
        /// </summary>
        [ProtoMember(3)]
        public List<Shipment> ShipmentList
        {
            get { return _ShipmentList; }
            // The setter raises no change notification. The current selection is resolved against
            // the new list on the next CurrentShipment read.
            set { _ShipmentList = value; }
        }

        private Collo _ColloCurrent = new Collo();
        /// <summary>
        /// ColloCurrent is the collo that ColloCurrentDelete removes from the shipments, matched by
        /// DisplayNumber.
        /// </summary>
        [ProtoMember(4)]
        public Collo ColloCurrent
        {
            get { return _ColloCurrent; }
            set { _ColloCurrent = value; }
        }

        /// <summary>
        /// Recomputed from the shipments on every read; shipments whose ColloList is null are
        /// skipped. DeliveryComplete, DeliveryNOK and PickupNOK walk this flattened view to reach
        /// every collo of the stop.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public System.ComponentModel.BindingList<Collo> ColloList
        {
            get { return ShipmentList.Where(s => s.ColloList != null).SelectMany(s => s.ColloList).ToBindingList(); }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public System.ComponentModel.BindingList<ShipmentPackageType> ShipmentPackageTypeList
        {
            // The same flattening for package types: one entry per element of each shipment's
            // non-null ShipmentPackageTypeList, recomputed on every read.
            get { return ShipmentList.Where(s => s.ShipmentPackageTypeList != null).SelectMany(s => s.ShipmentPackageTypeList).ToBindingList(); }
        }

        [XmlIgnore, ProtoIgnore, JsonIgnore]
        public int? PickupReferenceID
        {
            get; set;
        }
        /// <summary>
        /// PutDown is OR-ed with the whole signature test in DeliveryComplete. It therefore forces
        /// sub status OQ even when the current shipment's POD requirements ask for a signature.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public bool PutDown { get; set; }

        /// <summary>
        /// A MatchCode of "AUTO" switches ValueOfGoodsCOD, SetStatus and AutoModeRequirements to
        /// per-shipment handling. An ID above 0 makes DeliveryComplete use this selection as the
        /// sub status.
        /// </summary>
        [ProtoMember(5)]
        public SubStatus DVDSubStatusListSelectedItem { get; set; }
        /// <summary>
        /// An ID above 0 makes PickupComplete use this sub status instead of deriving one.
        /// </summary>
        [ProtoMember(6)]
        public SubStatus PUCSubStatusListSelectedItem { get; set; }
        /// <summary>
        /// DeliveryNOK and PickupNOK read this selection's ID without a null check, so it must be
        /// set before either runs. Its ID also decides which candidate status is applied.
        /// </summary>
        [ProtoMember(7)]
        public SubStatus NOKSubStatusListSelectedItem { get; set; }
        /// <summary>
        /// LoadingMIS uses this selection as the sub status and also, by its ID, to find the MIS
        /// status that lists it.
        /// </summary>
        [ProtoMember(8)]
        public SubStatus MISSubStatusListSelectedItem { get; set; }

        /// <summary>
        /// An auto-property serves as the backing store, so the public property can raise its
        /// notification.
        /// </summary>
        private Boolean _CODCollected { get; set; }
        [ProtoMember(9)]
        public Boolean CODCollected
        {            
            get
            {
                return _CODCollected;
            }
            set
            {
                _CODCollected = value;
                RaisePropertyChanged("CODCollected");
            }
        }

        private bool _PhotoTaken { get; set; }
        [ProtoMember(10)]
        public bool PhotoTaken
        {
            get
            {
                return _PhotoTaken; 
            }
            set
            {
                _PhotoTaken = value;
                RaisePropertyChanged("PhotoTaken");
            }
        }
        /// <summary>
        /// Written by SetStatusARR, ChangeArrivalDateTime and the HHmm setter of
        /// ArrivalDateTimeFormatted. Because it is a public field, direct writes raise no
        /// notification.
        /// </summary>
        [ProtoMember(13)]
        public DateTime? ArrivalDateTime;

        [XmlIgnore, ProtoIgnore, JsonIgnore]
        public bool IsLoaded
        {
            get
            {
                // An empty ShipmentList counts as loaded, since no shipment fails the test.
                if (ShipmentList.Exists(s => !s.IsLoaded))
                {
                    return false;
                }
                return true;

            }
        }

        /// <summary>
        /// Returns true if any Stop shipment is completed.
        /// </summary>
        [XmlIgnore, ProtoIgnore, JsonIgnore]
        public bool IsCompleted
        {
            get
            {
                // True as soon as any shipment has a current status that the cache lists as
                // completed for that shipment's routing type. && binds tighter than ||, so pickup
                // shipments are checked only against the pickup list and delivery shipments only
                // against the delivery list. Other routing types or a missing current status never
                // count, and an empty list gives false.
                return ShipmentList.Exists(s =>
                    {
                        if (s.ShipmentStatusCurrent != null &&
                            (s.RoutingTypeID == (int)RoutingTypeE.Pickup &&
                               DataCacheManager.Current.ShipmentStatusPickupCompletedList.Contains(s.ShipmentStatusCurrent.StatusID) ||
                            s.RoutingTypeID == (int)RoutingTypeE.Delivery &&
                               DataCacheManager.Current.ShipmentStatusDeliveryCompletedList.Contains(s.ShipmentStatusCurrent.StatusID)))
                            return true;
                        else
                            return false;
                    }
                );
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public string CODValueFormatted
        {
            // "####.##" has only optional digits: 1234.567 becomes "1234.57", 12.5 becomes "12.5",
            // and zero gives an empty number part. The separator follows the current culture. The
            // currency falls back to "EUR" when the current shipment has none. CurrentShipment
            // must not be null here.
            get { return ValueOfGoodsCOD.ToString("####.##") + " " + (String.IsNullOrEmpty(CurrentShipment.ValueOfGoodsCODCurrencyID) ? "EUR" : CurrentShipment.ValueOfGoodsCODCurrencyID); }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public string TelAviso
        {
            get
            {
                // Takes the first shipment with a non-empty TelAviso and returns "" when none has
                // one.
                var shipment = ShipmentList.FirstOrDefault(x => !string.IsNullOrEmpty(x.TelAviso));
                return shipment != null ? shipment.TelAviso : "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Decimal ValueOfGoodsCOD
        {
            get 
            {
                // In AUTO mode only shipments with handled colli (TotalColliDeliveredPicked not 0)
                // contribute. Example: COD 50 on a shipment with 2 handled colli and COD 30 on one
                // with none gives 50 in AUTO mode and 80 otherwise. A null COD counts as zero.
                if (DVDSubStatusListSelectedItem != null && string.Equals(DVDSubStatusListSelectedItem.MatchCode, "AUTO"))
                {
                    return _ShipmentList.Where(s => s.TotalColliDeliveredPicked != 0).Sum(s => s.ValueOfGoodsCOD ?? Decimal.Zero);
                }
                else
                {
                    return _ShipmentList.Sum(s => s.ValueOfGoodsCOD ?? Decimal.Zero);
                }
            }          
        }

        private string _Description = "";
        [ProtoMember(11)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; RaisePropertyChanged("Description"); }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Boolean RoutingTypeDelivery
        {
            get 
            {
                // Judged by the current shipment alone, not by every shipment of the stop.
                if (CurrentShipment != null && CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    return true;
                }
                return false;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Boolean RoutingTypeDeliveryAndPickupAllowed
        {
            get
            {
                // Needs the current shipment to be a delivery and at least one shipment anywhere
                // in the stop to carry the ShipmentReturn POD bit.
                if (CurrentShipment != null && CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery && ValidatePODRequirements(PODRequirements.ShipmentReturn))
                {
                    return true;
                }
                return false;
            }
        }


        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Boolean RoutingTypePickup
        {
            get
            {
                if (CurrentShipment != null && CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    return true;
                }
                return false;
            }
        }

        private string _ReceiverClearText = "";
        [ProtoMember(12)]
        public string ReceiverClearText
        {
            get { return _ReceiverClearText; }
            set 
            { 
                // The two derived flags have no setters, so their notifications are raised here
                // whenever the text changes.
                _ReceiverClearText = value;
                RaisePropertyChanged("ReceiverClearText");
                RaisePropertyChanged("ReceiverClearTextEmpty");
                RaisePropertyChanged("ReceiverClearTextNotEmpty");
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Boolean ReceiverClearTextEmpty
        {
            get 
            {
                // A trimmed text shorter than 3 characters counts as empty: "ab " is empty, "abc"
                // is not. ReceiverClearText must be non-null, because Trim is called on it
                // directly.
                if (String.IsNullOrEmpty(ReceiverClearText.Trim()) || ReceiverClearText.Trim().Length < 3)
                {
                    return true;
                }
                return false;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Boolean ReceiverClearTextNotEmpty
        {
            get
            {
                return !ReceiverClearTextEmpty;
            }
        }

        /// <summary>
        /// Gibt die Ankunftzeit formatiert HH:MM zurück
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String ArrivalDateTimeFormatted
        {
            get
            {
                if (ArrivalDateTime.HasValue)
                {
                    // Without a stored arrival, the current clock time is shown. Reading this
                    // property does not store that time.
                    return ArrivalDateTime.Value.Hour.ToString("00") + ":" + ArrivalDateTime.Value.Minute.ToString("00");
                }
                return DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            }
            set 
            {
                // Accepts only a four-character HHmm text and applies it to today's date: "0930"
                // sets 09:30:00. "930" or "09:30" leave the value unchanged but still raise the
                // notification. Non-digit characters make Int32.Parse throw, and hours above 23 or
                // minutes above 59 make the DateTime constructor throw.
                if (!String.IsNullOrEmpty(value) && value.Length == 4)
                {
                    ArrivalDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Int32.Parse(value.Substring(0, 2)), Int32.Parse(value.Substring(2, 2)), 0);
                }
                RaisePropertyChanged("ArrivalDateTimeFormatted"); 
            }
        }


        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public DateTime? ShippingDateTimeTo
        {
            get
            {
                // Null unless the current shipment exists and has a positive ID.
                if (CurrentShipment != null && CurrentShipment.ID > 0)
                {
                    return CurrentShipment.ShippingDateTimeTo;
                }
                return null;
            }
        }

        
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String ShipmentTotals
        {
            get
            {
                String result = "";

                // Example with three shipments and current number 123: "<ShipmentCount> 3", a
                // newline, then "<ShimpentShort> 123,..."; the ",..." marks that more shipments
                // exist. The result stays "" when CurrentShipment is null.
                if (CurrentShipment != null && ShipmentList != null)
                {

                    result += Resource.Common.Field_ShipmentCount + " " + ShipmentList.Count + System.Environment.NewLine;
                    
                    result += Resource.Common.Field_ShimpentShort + " " + CurrentShipment.Number;
                    if (ShipmentList.Count() > 1)
                    {
                        result += ",...";
                    }
                }               
                return result;
            }
        }
         
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalsStopDamaged
        {
            get
            {
                // Yes as soon as any single shipment is damaged.
                if (ShipmentList.Exists(s => s.Damaged))
                {
                    return Resource.Common.Field_YES;
                }
                return Resource.Common.Field_NO;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalsGeoCheck
        {
            get
            {
                // Fixed text; it reads no state.
                return "NO GEO";
            }
        }

        /// <summary>
        /// Shared backing store of TransportPackageTypeTradedList and PackageTypeTradedList.
        /// Whichever getter runs first builds it, and only TransportPackageTypeTradedList orders it
        /// by SortOrder, so entry order depends on which was read first.
        /// SetQuantityTransportPackageTypeTraded(int), SetQuantityTransportPackageTypeTradedTotal,
        /// AddPackageTypeCode and ClearPackageTypeCodeList read this field directly and need it
        /// built beforehand.
        /// </summary>
        private List<TransportShipmentPackageTypeTraded> _TransportShipmentPackageTypeTradedList;
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public List<TransportShipmentPackageTypeTraded> TransportPackageTypeTradedList
        {
            get
            {
                if (_TransportShipmentPackageTypeTradedList == null)
                {
                    _TransportShipmentPackageTypeTradedList = new List<TransportShipmentPackageTypeTraded>();
                    // Creates one entry per reusable package type in the cache, with both
                    // quantities at zero. ShipmentID receives this stop's ID, and TransportID
                    // comes from the transport held in DataStoreTransport.
                    foreach (DataService.PackageType pt in DataCacheManager.Current.PackageTypeList.FindAll(pt => pt.Reuseable == true).OrderBy(x => x.SortOrder))
                    {
                        _TransportShipmentPackageTypeTradedList.Add(new TransportShipmentPackageTypeTraded()
                        {
                            PackageTypeID = pt.ID,
                            PackageTypeName = pt.Name,
                            ShipmentID = ID,
                            TransportID = DataStoreTransport.Transport.ID,
                            QuantityDelivered = 0,
                            QuantityReceived = 0
                        });
                    }
                }
                // Built once per stop. Later changes to the cached package types do not reach an
                // existing list.
                return _TransportShipmentPackageTypeTradedList;
            }
        }

        #region "Variables"
        /// <summary>
        /// Only its PackageTypeName is used, as the key for the getter's lookup.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public TransportShipmentPackageTypeTraded _TransportPackageTypeTradedSelected = new TransportShipmentPackageTypeTraded();
        #endregion
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public TransportShipmentPackageTypeTraded TransportPackageTypeTradedSelected
        {
            // Returns the list's own entry with the same name, so changes to the result change the
            // backing list. When no name matches, a new empty object comes back, so the result is
            // not null.
            get { return TransportPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeName == _TransportPackageTypeTradedSelected.PackageTypeName) ?? new TransportShipmentPackageTypeTraded(); }
            set 
            {
                _TransportPackageTypeTradedSelected = value; 
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public List<TransportShipmentPackageTypeTraded> PackageTypeTradedList
        {
            get
            {
                if (_TransportShipmentPackageTypeTradedList == null)
                {
                    _TransportShipmentPackageTypeTradedList = new List<TransportShipmentPackageTypeTraded>();
                    foreach (DataService.PackageType pt in DataCacheManager.Current.PackageTypeList.FindAll(pt => pt.Reuseable == true))
                    {
                        _TransportShipmentPackageTypeTradedList.Add(new TransportShipmentPackageTypeTraded()
                        {
                            PackageTypeID = pt.ID,
                            PackageTypeName = pt.Name,
                            ShipmentID = ID,
                            TransportID = DataStoreTransport.Transport.ID,
                            QuantityDelivered = 0,
                            QuantityReceived = 0
                        });
                    }
                }

                // Builds a new list with two wrappers per backing entry. Example: entry "Pallet"
                // with QuantityDelivered 2 and QuantityReceived 1 yields "Pallet
                // <LBL_Delivered_Short>" with 2 and the delivery codes, then "Pallet
                // <LBL_Picked_Short>" with 1 (held in QuantityDelivered) and the other codes. The
                // wrappers are new objects on each read, so edits on them do not reach the backing
                // entries. The Change and Set methods write to the backing entry with the same
                // PackageTypeID instead.
                return _TransportShipmentPackageTypeTradedList.Aggregate(new List<TransportShipmentPackageTypeTraded>(), (total, next) =>
                    {
                        total.Add(new TransportShipmentPackageTypeTraded() { PackageTypeID = next.PackageTypeID, PackageTypeName = next.PackageTypeName + " " + Caption.LBL_Delivered_Short, ShipmentID = next.ShipmentID, TransportID = next.TransportID, QuantityDelivered = next.QuantityDelivered, PackageTypeCodeList = next.PackageTypeCodeList.Where(c => c.Delivery).ToBindingList() });
                        total.Add(new TransportShipmentPackageTypeTraded() { PackageTypeID = next.PackageTypeID, PackageTypeName = next.PackageTypeName + " " + Caption.LBL_Picked_Short, ShipmentID = next.ShipmentID, TransportID = next.TransportID, QuantityDelivered = next.QuantityReceived, PackageTypeCodeList = next.PackageTypeCodeList.Where(c => !c.Delivery).ToBindingList() });
                        return total;
                    });
            }
        }

        #region "Variables"
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public TransportShipmentPackageTypeTraded _PackageTypeTradedSelected = new TransportShipmentPackageTypeTraded();

        /// <summary>
        /// Set by the PackageTypeTradedSelected setter on a real change of name. Cleared by
        /// ChangeQuantityTransportPackageTypeTraded(int) and
        /// SetQuantityTransportPackageTypeTraded(int).
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public bool PackageTypeChanged;
        #endregion
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public TransportShipmentPackageTypeTraded PackageTypeTradedSelected
        {
            // Matches by display name, suffix included, in a freshly built PackageTypeTradedList,
            // so each read returns a different wrapper object. An unknown name returns a new empty
            // object rather than null.
            get { return PackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeName == _PackageTypeTradedSelected.PackageTypeName) ?? new TransportShipmentPackageTypeTraded(); }
            set 
            {
                // Assigning a wrapper with the same name keeps the old selection and leaves
                // PackageTypeChanged untouched.
                if (value.PackageTypeName != _PackageTypeTradedSelected.PackageTypeName)
                {
                    _PackageTypeTradedSelected = value;
                    PackageTypeChanged = true;
                }
            }
        }
       
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String InfoStatus
        {
            get
            {
                String s = "";
                // Returns "" when there is no current shipment or status. DVD and PUC give the
                // done texts, plus the damage suffix for a damaged shipment. Any other status
                // gives the "not" word plus the delivered or picked-up word by routing type,
                // followed by the status's StatusData; other routing types yield "".
                if (CurrentShipment != null && CurrentShipment.ShipmentStatusCurrent !=null)
                {
                    if (CurrentShipment.ShipmentStatusCurrent.StatusID == "DVD")
                    {
                        s += Resource.Common.Field_Delivered;
                        if (CurrentShipment.Damaged)
                        {
                            s += " " + Resource.Common.Field_WithDamage;
                        }
                    }
                    else if (CurrentShipment.ShipmentStatusCurrent.StatusID == "PUC")
                    {
                        s += Resource.Common.Field_PickedUp;
                        if (CurrentShipment.Damaged)
                        {
                            s += " " + Resource.Common.Field_WithDamage;
                        }
                    }
                    else if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                    {
                        s = s + Resource.Common.Field_Not + " " + Resource.Common.Field_Delivered + " " + CurrentShipment.ShipmentStatusCurrent.StatusData;
                    }
                    else if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                    {
                        s = s + Resource.Common.Field_Not + " " + Resource.Common.Field_PickedUp + " " + CurrentShipment.ShipmentStatusCurrent.StatusData;
                    }
                }
                return s;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String InfoStatusDescription
        {
            get
            {
                if (CurrentShipment == null || CurrentShipment.ShipmentStatusCurrent == null)
                {
                    return "";
                }
                return CurrentShipment.ShipmentStatusCurrent.Description;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String StopInfoCurrentShipment
        {
            get
            {
                if (ShipmentList != null && ShipmentList.Count > 0)
                {
                    // The single-shipment layout applies when aggregation is off for the current
                    // routing type or the stop holds exactly one shipment; otherwise the totals
                    // layout applies. The single layout returns text only when the current
                    // shipment has a positive ID; otherwise the method falls through to "".
                    if ((!ConfigurationBase.AggregateDeliveryShipments && RoutingTypeDelivery) || (!ConfigurationBase.AggregatePickupShipments && RoutingTypePickup) || ShipmentList.Count == 1)
                    {
                        if (CurrentShipment != null)
                        {
                            if (CurrentShipment.ID > 0)
                            {
                                StringBuilder sbStopInfoCurrentShipment = new StringBuilder();
                                
                                String weight = "-kg ";
                                if (CurrentShipment.GrossWeight != null)
                                {
                                    // "###.#" keeps one decimal, so 12.34 gives "12.3kg ", and a
                                    // zero weight leaves only "kg ". A null weight keeps "-kg ".
                                    weight = CurrentShipment.GrossWeight.Value.ToString("###.#") + "kg ";
                                }
                                String colli = CurrentShipment.TotalColliTo + " Cll";

                                sbStopInfoCurrentShipment.Append(CurrentShipment.Number);
                                sbStopInfoCurrentShipment.Append(System.Environment.NewLine);
                                sbStopInfoCurrentShipment.Append(colli + "  " + weight);
                                if (ShipmentList.Count() > 1)
                                {
                                    sbStopInfoCurrentShipment.Append(System.Environment.NewLine);
                                    // Finds the 1-based position of the current shipment: with IDs
                                    // [4, 8, 9] and current 8, the text ends with "2/3". If the ID
                                    // is not in the list, i ends at Count+1.
                                    int i = 1;
                                    foreach (Shipment s in ShipmentList)
                                    {
                                        if (s.ID == CurrentShipment.ID)
                                        {
                                            break;
                                        }
                                        i++;
                                    }
                                    sbStopInfoCurrentShipment.Append(Resource.Common.Field_ShimpentShort + " " + i.ToString() + "/" + ShipmentList.Count().ToString());
                                }
                                return sbStopInfoCurrentShipment.ToString();
                            }
                        }
                    }
                    else
                    {
                        String result = "";
                        String weight = "-kg ";
                        // Totals layout: null weights are skipped, and a zero sum keeps "-kg ".
                        // Example: weights 10, null and 2.5 with 5 colli to deliver give "5 Cll
                        // 12.5kg <ShimpentShort> 3". The colli count follows the current
                        // shipment's routing type.
                        Decimal grossweight = 0;
                        foreach (Shipment sh in ShipmentList)
                        {
                            if (sh.GrossWeight != null)
                            {
                                grossweight = grossweight + sh.GrossWeight.Value;
                            }
                        }
                        if (grossweight > 0)
                        {
                            weight = grossweight.ToString("###.#") + "kg ";
                        }
                        String colli;
                        if (RoutingTypePickup)
                        {
                            colli = TotalColliToPick + " Cll";
                        }
                        else
                        {
                            colli = TotalColliToDeliver + " Cll";
                        }
                        result = result + colli + "  " + weight;
                        result = result + Resource.Common.Field_ShimpentShort + " " + ShipmentList.Count().ToString();
                        return result;
                    }
                }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public string InfoELLERA
        {
            get
            {
                // Starts with the first shipment's ShipmentInfoPointLarge and appends one line per
                // delivery or pickup shipment as "<colli>C: <instruction>". A null count prints as
                // nothing, giving "C: ...". Shipments of other routing types add no line, and an
                // empty stop gives "-".
                string result = "";
                if (ShipmentList.Count > 0)
                {
                    Shipment s = ShipmentList.FirstOrDefault();
                    if (s != null)
                    {
                        result = s.ShipmentInfoPointLarge;
                    }

                    foreach (Shipment shp in ShipmentList)
                    {
                        if (shp.RoutingTypeID == (int)RoutingTypeE.Delivery)
                        {
                            result = result + shp.NumberOfColliToDeliver + "C: " + shp.DeliveryInstruction + System.Environment.NewLine;
                        }
                        else if (shp.RoutingTypeID == (int)RoutingTypeE.Pickup)
                        {
                            result = result + shp.NumberOfColliToPick + "C: " + shp.PickupInstruction + System.Environment.NewLine;
                        }
                    }
                }
                else
                {
                    result = "-";
                }
                return result;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String InfoInvolvedParties
        {
            get
            {
                // Gives "-" for an empty stop and otherwise the first shipment's text. Null comes
                // back only when the first list element itself is null.
                if (ShipmentList.Count > 0)
                {
                    Shipment s = ShipmentList.FirstOrDefault();
                    if (s != null)
                    {
                        return s.ShipmentInfoInvolvedParties;
                    }
                }
                else
                {
                    return "-";
                }
                return null;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String InfoInvolvedPartiesLORRILIA
        {
            get
            {
                // Same selection as InfoInvolvedParties, but returns the LORRILIA text.
                if (ShipmentList.Count > 0)
                {
                    Shipment s = ShipmentList.FirstOrDefault();
                    if (s != null)
                    {
                        return s.ShipmentInfoInvolvedPartiesLORRILIA;
                    }
                }
                else
                {
                    return "-";
                }
                return null;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore] 
        public String InfoInvolvedPartiesSignatureDigital
        {
            get
            {
                String adresse = "";
                // For client 30, a stop whose shipments differ in receiver gets an empty block.
                // ShipmentsDifferentReceiver indexes element 0, so this path needs a non-empty
                // ShipmentList.
                if (ConfigurationBase.ClientID == 30 && ShipmentsDifferentReceiver())
                {
                    return "";
                }
                if (CurrentShipment.OUUnloadingPointAddress != null && CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    adresse = adresse + Resource.Common.Field_ShipmentReceiver + " ";
                    // PadRight(50) then Substring(0, 20) gives exactly 20 characters: shorter
                    // names are space-padded, longer ones cut. Address lines get 28 and city 20
                    // characters the same way, and Name1, AddressLine1 and City must be non-null.
                    // Delivery shows the unloading point and pickup the loading point, both under
                    // the Field_ShipmentReceiver label.
                    adresse = adresse + CurrentShipment.OUUnloadingPointAddress.Name1.PadRight(50, ' ').Substring(0, 20) + System.Environment.NewLine;
                    adresse = adresse + CurrentShipment.OUUnloadingPointAddress.AddressLine1.PadRight(50, ' ').Substring(0, 28) + System.Environment.NewLine;
                    adresse = adresse + CurrentShipment.OUUnloadingPointAddress.CountryID + "-" + CurrentShipment.OUUnloadingPointAddress.PostalCode + " " + CurrentShipment.OUUnloadingPointAddress.City.PadRight(20, ' ').Substring(0, 20) + System.Environment.NewLine;
                }
                else if (CurrentShipment.OULoadingPointAddress != null && CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    adresse = adresse + Resource.Common.Field_ShipmentReceiver + " ";
                    adresse = adresse + CurrentShipment.OULoadingPointAddress.Name1.PadRight(50, ' ').Substring(0, 20) + System.Environment.NewLine;
                    adresse = adresse + CurrentShipment.OULoadingPointAddress.AddressLine1.PadRight(50, ' ').Substring(0, 28) + System.Environment.NewLine;
                    adresse = adresse + CurrentShipment.OULoadingPointAddress.CountryID + "-" + CurrentShipment.OULoadingPointAddress.PostalCode + " " + CurrentShipment.OULoadingPointAddress.City.PadRight(20, ' ').Substring(0, 20) + System.Environment.NewLine;
                }

                if (CurrentShipment.OUShipperAddress != null)
                {
                    // The shipper block appears only for client IDs 30 and 2090, and only when the
                    // current shipment has a shipper address. With more than one shipment,
                    // Field_DiversifiedShipper replaces the address.
                    if (ConfigurationBase.ClientID == 30 || ConfigurationBase.ClientID == 2090)
                    {
                        adresse = adresse + Resource.Common.Field_ShipmentShipper + " ";
                        if (ShipmentList.Count() > 1)
                        {
                            adresse += System.Environment.NewLine;
                            adresse += Resource.Common.Field_DiversifiedShipper;
                        }
                        else
                        {
                            adresse = adresse + CurrentShipment.OUShipperAddress.Name1.PadRight(50, ' ').Substring(0, 20) + System.Environment.NewLine;
                            adresse = adresse + CurrentShipment.OUShipperAddress.AddressLine1.PadRight(50, ' ').Substring(0, 28) + System.Environment.NewLine;
                            adresse = adresse + CurrentShipment.OUShipperAddress.CountryID + "-" + CurrentShipment.OUShipperAddress.PostalCode + " " + CurrentShipment.OUShipperAddress.City.PadRight(20, ' ').Substring(0, 20) + System.Environment.NewLine;
                        }
                    }
                }
                return adresse;
            }
        }

        /// <summary>
        /// When this is SignatureDeliverynote or SignatureDigital, InfoShipmentData narrows its
        /// text to the AUTO-mode shipments that need that requirement. The default value means no
        /// narrowing.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public StatusRequirements CurrentlyShown;

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String InfoShipmentData
        {
            get
            {
                String daten = "";
                // With the aggregate client setting and more than one shipment, the header is the
                // shipment count plus, if any shipment is damaged, a line with the damaged count.
                // Otherwise it describes the current shipment: number, selected DVD sub status
                // name, damage message and, for appointments, the time window. CurrentShipment
                // must not be null on either path, since the weight block reads it.
                if (Configuration.IsClientConfigSet(ClientConfigNames.MobileTransportationAggregateShipmentInfo) && ShipmentList.Count > 1)
                {
                    
                    daten = daten + ShipmentList.Count + " " + Resource.Common.Field_Shipments;
                    daten += ShipmentList.Count(s => s.Damaged) > 0 ? System.Environment.NewLine + Resource.Common.Field_DamagedOf + " " + ShipmentList.Count(s => s.Damaged) : "";
                }
                else
                {
                    daten = daten + CurrentShipment.Number;
                    daten += DVDSubStatusListSelectedItem != null ? System.Environment.NewLine + DVDSubStatusListSelectedItem.Name : "";
                    daten += CurrentShipment.Damaged ? System.Environment.NewLine + Resource.SystemMessage.Message_ShipmentDamaged : "";
                    if (CurrentShipment.IsDeliveryAppointment)
                    {
                        if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                        {
                            // Time window rules: with both ends, a new line "from - to" is added.
                            // With only one end, it follows on the same line after a space as
                            // Field_TimeFrom or Field_TimeUntil. Delivery shipments use the
                            // delivery times; all others use the shipping times.
                            if (CurrentShipment.DeliveryDateTimeFrom != null && CurrentShipment.DeliveryDateTimeTo != null)
                            {
                                daten = daten + System.Environment.NewLine + CurrentShipment.DeliveryDateTimeFrom.Value.ToShortTimeString() + " - " + CurrentShipment.DeliveryDateTimeTo.Value.ToShortTimeString();
                            }
                            else if (CurrentShipment.DeliveryDateTimeFrom != null)
                            {
                                daten = daten + " " + Resource.Common.Field_TimeFrom + " " + CurrentShipment.DeliveryDateTimeFrom.Value.ToShortTimeString();
                            }
                            else if (CurrentShipment.DeliveryDateTimeTo != null)
                            {
                                daten = daten + " " + Resource.Common.Field_TimeUntil + " " + CurrentShipment.DeliveryDateTimeTo.Value.ToShortTimeString();
                            }
                        }
                        else
                        {
                            if (CurrentShipment.ShippingDateTimeFrom != null && CurrentShipment.ShippingDateTimeTo != null)
                            {
                                daten = daten + System.Environment.NewLine + CurrentShipment.ShippingDateTimeFrom.Value.ToShortTimeString() + " - " + CurrentShipment.ShippingDateTimeTo.Value.ToShortTimeString();
                            }
                            else if (CurrentShipment.ShippingDateTimeFrom != null)
                            {
                                daten = daten + " " + Resource.Common.Field_TimeFrom + " " + CurrentShipment.ShippingDateTimeFrom.Value.ToShortTimeString();
                            }
                            else if (CurrentShipment.ShippingDateTimeTo != null)
                            {
                                daten = daten + " " + Resource.Common.Field_TimeUntil + " " + CurrentShipment.ShippingDateTimeTo.Value.ToShortTimeString();
                            }
                        }
                    }
                }

                Decimal? gross = null;
                if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    // LINQ Sum over nullable decimals skips nulls and yields 0 when all are null.
                    // gross therefore stays null only for routing types other than delivery and
                    // pickup, and the next line turns that into 0.
                    gross = ShipmentList.Sum(s => s.GrossWeight);
                }
                else if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    gross = ShipmentList.Sum(s => s.PickupWeightPlaned);
                }
                gross = gross ?? 0;
                // A zero total drops the weight text entirely, while 12.34 becomes "12.3 <kg> ".
                String weight = gross == 0 ? "" : gross.Value.ToString("###.#") + " " + Resource.Warehouse.Field_kg + " ";

                // Default last line over all shipments of the stop, e.g. "<Debit>: 5 <Cll> 12.3
                // <kg> - <Actual>: 3 <Cll>".
                string sDebit = Resource.Common.Field_Debit + ": " + TotalColliTo.ToString() + " " + Resource.Common.Field_Cll + " " + weight + "- " + Resource.Common.Field_Actual + ": " + TotalColliDeliveredPicked.ToString() + " " + Resource.Common.Field_Cll;
                if (CurrentlyShown != default(StatusRequirements))
                {
                    if (CurrentlyShown.Equals(StatusRequirements.SignatureDeliverynote) || CurrentlyShown.Equals(StatusRequirements.SignatureDigital))
                    {
                        // AutoModeShipmentRequires returns shipments only in AUTO mode, so outside
                        // it the default header and debit line stay.
                        List<Shipment> sendungen = AutoModeShipmentRequires(CurrentlyShown);
                        if (sendungen.Count > 0)
                        {
                            // With a non-empty selection, the debit line counts only the selected
                            // shipments and uses TotalColliToDeliver rather than TotalColliTo. The
                            // weight still covers the whole stop.
                            sDebit = Resource.Common.Field_Debit + ": " + sendungen.Sum(s => s.TotalColliToDeliver).ToString() + " " + Resource.Common.Field_Cll + " " + weight + " - " + Resource.Common.Field_Actual + ": " + sendungen.Sum(s => s.TotalColliDeliveredPicked).ToString() + " " + Resource.Common.Field_Cll;
                            if (sendungen.Count > 1)
                            {
                                daten = sendungen.Count.ToString() + " " + Resource.Common.Field_Shipments;
                                string details = "";
                                // The presence test looks at the selected shipments, while the
                                // printed count is taken over the whole ShipmentList. The first
                                // detail starts on a new line and later ones are joined with ", ".
                                // Example: one damaged and two partly missing gives a newline,
                                // then "<DamagedOf> 1, <PartiallyMissingOf> 2".
                                details += sendungen.Count(s => s.IsDamaged) > 0 ? System.Environment.NewLine + Resource.Common.Field_DamagedOf + " " + ShipmentList.Count(s => s.IsDamaged) : "";
                                if (string.IsNullOrEmpty(details))
                                {
                                    details += sendungen.Count(s => s.IsPartiallyMissing) > 0 ? System.Environment.NewLine + Resource.Common.Field_PartiallyMissingOf + " " + ShipmentList.Count(s => s.IsPartiallyMissing) : "";
                                }
                                else
                                {
                                    details += sendungen.Count(s => s.IsPartiallyMissing) > 0 ? ", " + Resource.Common.Field_PartiallyMissingOf + " " + ShipmentList.Count(s => s.IsPartiallyMissing) : "";
                                }
                                if (string.IsNullOrEmpty(details))
                                {
                                    details += sendungen.Count(s => s.IsDamagedAndPartiallyMissing) > 0 ? System.Environment.NewLine + Resource.Common.Field_DamagedAndPartiallyMissingOf + " " + ShipmentList.Count(s => s.IsDamagedAndPartiallyMissing) : "";
                                }
                                else
                                {
                                    details += sendungen.Count(s => s.IsDamagedAndPartiallyMissing) > 0 ? ", " + Resource.Common.Field_DamagedAndPartiallyMissingOf + " " + ShipmentList.Count(s => s.IsDamagedAndPartiallyMissing) : "";
                                }
                                daten += details;
                                sDebit = Resource.Common.Field_Debit + ": " + sendungen.Sum(s => s.TotalColliToDeliver).ToString() + " " + Resource.Common.Field_Cll + " " + weight + " - " + Resource.Common.Field_Actual + ": " + sendungen.Sum(s => s.TotalColliDeliveredPicked).ToString() + " " + Resource.Common.Field_Cll;
                            }
                            else
                            {
                                // A single selected shipment replaces the header with its own
                                // number, damage message and appointment window. It follows the
                                // same time rules as above but omits the DVD sub status name.
                                daten = sendungen[0].Number;
                                daten += sendungen[0].Damaged ? System.Environment.NewLine + Resource.SystemMessage.Message_ShipmentDamaged : "";
                                if (sendungen[0].IsDeliveryAppointment)
                                {
                                    if (sendungen[0].RoutingTypeID == (int)RoutingTypeE.Delivery)
                                    {
                                        if (sendungen[0].DeliveryDateTimeFrom != null)
                                        {
                                            if (sendungen[0].DeliveryDateTimeTo != null)
                                            {
                                                daten = daten + System.Environment.NewLine + sendungen[0].DeliveryDateTimeFrom.Value.ToShortTimeString() + " - " + sendungen[0].DeliveryDateTimeTo.Value.ToShortTimeString();
                                            }
                                            else
                                            {
                                                daten = daten + " " + Resource.Common.Field_TimeFrom + " " + sendungen[0].DeliveryDateTimeFrom.Value.ToShortTimeString();
                                            }
                                        }
                                        else if (sendungen[0].DeliveryDateTimeTo != null)
                                        {
                                            daten = daten + " " + Resource.Common.Field_TimeUntil + " " + sendungen[0].DeliveryDateTimeTo.Value.ToShortTimeString();
                                        }
                                    }
                                    else
                                    {
                                        if (sendungen[0].ShippingDateTimeFrom != null)
                                        {
                                            if (sendungen[0].ShippingDateTimeTo != null)
                                            {
                                                daten = daten + System.Environment.NewLine + sendungen[0].ShippingDateTimeFrom.Value.ToShortTimeString() + " - " + sendungen[0].ShippingDateTimeTo.Value.ToShortTimeString();
                                            }
                                            else
                                            {
                                                daten = daten + " " + Resource.Common.Field_TimeFrom + " " + sendungen[0].ShippingDateTimeFrom.Value.ToShortTimeString();
                                            }
                                        }
                                        else if (sendungen[0].ShippingDateTimeTo != null)
                                        {
                                            daten = daten + " " + Resource.Common.Field_TimeUntil + " " + sendungen[0].ShippingDateTimeTo.Value.ToShortTimeString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The debit line always ends the text, after the header lines.
                daten = daten + System.Environment.NewLine + sDebit;
                return daten;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String InfoShipmentDataLORRILIA
        {
            get
            {
                String daten = "";
                // Only the first non-empty shipment number is kept; once daten holds text, later
                // numbers are skipped.
                foreach (Shipment s in ShipmentList)
                {
                    if (String.IsNullOrEmpty(daten))
                    {
                        daten += s.Number;
                    }
                }
                Decimal? gross = null;
                if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Delivery)
                {
                    gross = ShipmentList.Sum(s => s.GrossWeight);
                }
                else if (CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    gross = ShipmentList.Sum(s => s.PickupWeightPlaned);
                }
                gross = gross ?? 0;
                // Unlike InfoShipmentData, the weight part is always present; a zero total gives
                // no digits before the kg unit.
                String weight = gross.Value.ToString("###.#") + " " + Resource.Warehouse.Field_kg;
                String colli = TotalColliTo.ToString() + " " + Resource.Common.Field_Cll + " " + weight + " - " + Resource.Common.Field_Actual + ": " + NumberOfColliLORRILIA.ToString() + " " + Resource.Common.Field_Cll;               
                daten = daten + System.Environment.NewLine + colli;
                return daten;
            }
        }

        /// <summary>
        /// Returns the Stop Information.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String StopInformation
        {
            get
            {
                // Client 2100 gets the compact fixed-width ELLERA layout instead of shipment data
                // plus involved parties.
                if (Core.Base.ConfigurationBase.ClientID == 2100)
                {
                    return StopInformationELLERA;
                }
                else
                {
                    return InfoShipmentData + System.Environment.NewLine + InfoInvolvedParties;
                }
            }
        }

        /// <summary>
        /// Returns the Stop Information with the list of involved parties for a specific client.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String StopInformationList
        {
            get
            {
                // Client 2250 shows the first shipment's ShipmentInfoInvolvedPartiesList under the
                // shipment data, or "-" for an empty stop. Other clients get StopInformation.
                if (ConfigurationBase.ClientID == 2250)
                {
                    string involvedPartyList = "";
                    if (ShipmentList.Count > 0)
                    {
                        Shipment s = ShipmentList.FirstOrDefault();
                        if (s != null)
                        {
                            involvedPartyList = s.ShipmentInfoInvolvedPartiesList;
                        }
                    }
                    else
                    {
                        involvedPartyList = "-";
                    }
                    return InfoShipmentData + System.Environment.NewLine + involvedPartyList;
                }
                else
                {
                    return StopInformation;
                }
            }
        }
        
        /// <summary>
        /// Returns the compact Stop Information with times, colli, weight and address.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String StopInformationELLERA
        {
            get
            {
                // Builds fixed-width columns. The first line holds from and to times padded to 6
                // characters each (a missing time becomes 6 spaces) and postal code plus city cut
                // or padded to 11. The next line holds summed colli with "C ", summed gross weight
                // with "kg ", and Name1 cut to 11. The address line then follows, split into two
                // lines of 23 characters. Pickup uses the loading point and colli to pick;
                // everything else uses the unloading point and colli to deliver.
                if (this.CurrentShipment.RoutingTypeID == (int)RoutingTypeE.Pickup)
                {
                    object[] data = new object[13];
                    data[0] = (((CurrentShipment.ShippingDateTimeFrom == null) ? " " : CurrentShipment.ShippingDateTimeFrom.Value.ToString("HH:mm")).PadRight(6, ' '));
                    data[1] = (((CurrentShipment.ShippingDateTimeTo == null) ? " " : CurrentShipment.ShippingDateTimeTo.Value.ToString("HH:mm")).PadRight(6, ' '));
                    data[2] = (CurrentShipment.OULoadingPointAddress.PostalCode + " " + CurrentShipment.OULoadingPointAddress.City).PadRight(11, ' ').Substring(0, 11);
                    data[3] = System.Environment.NewLine;
                    data[4] = ShipmentList.Sum(x => x.NumberOfColliToPick);
                    data[5] = "C ";
                    // Sum over nullable decimals returns a value even when every weight is null,
                    // so .Value holds. "0.00#" prints 12.5 as "12.50" and 3.1234 as "3.123".
                    data[6] = ShipmentList.Sum(x => x.GrossWeight).Value.ToString("0.00#");
                    data[7] = "kg ";
                    data[8] = (CurrentShipment.OULoadingPointAddress.Name1.PadRight(11, ' ').Substring(0, 11));
                    data[9] = System.Environment.NewLine;
                    data[10] = (CurrentShipment.OULoadingPointAddress.AddressLine1.PadRight(23, ' ').Substring(0, 23));
                    data[11] = System.Environment.NewLine;
                    // PadRight(46) makes the string at least 46 characters long, so Substring(23,
                    // 23) stays in range, and characters beyond 46 are cut. Example: a
                    // 30-character line gives its first 23 characters, then characters 24 to 30
                    // followed by spaces.
                    data[12] = (CurrentShipment.OULoadingPointAddress.AddressLine1.PadRight(46, ' ').Substring(23, 23));
                    return string.Concat(data);
                }
                else
                {
                    object[] data = new object[13];
                    data[0] = (((CurrentShipment.DeliveryDateTimeFrom == null) ? " " : CurrentShipment.DeliveryDateTimeFrom.Value.ToString("HH:mm")).PadRight(6, ' '));
                    data[1] = (((CurrentShipment.DeliveryDateTimeTo == null) ? " " : CurrentShipment.DeliveryDateTimeTo.Value.ToString("HH:mm")).PadRight(6, ' '));
                    data[2] = (CurrentShipment.OUUnloadingPointAddress.PostalCode + " " + CurrentShipment.OUUnloadingPointAddress.City).PadRight(11, ' ').Substring(0, 11);
                    data[3] = System.Environment.NewLine;
                    data[4] = ShipmentList.Sum(x => x.NumberOfColliToDeliver);
                    data[5] = "C ";
                    data[6] = ShipmentList.Sum(x => x.GrossWeight).Value.ToString("0.00#");                    
                    data[7] = "kg ";
                    data[8] = (CurrentShipment.OUUnloadingPointAddress.Name1.PadRight(11, ' ').Substring(0, 11));
                    data[9] = System.Environment.NewLine;
                    data[10] = (CurrentShipment.OUUnloadingPointAddress.AddressLine1.PadRight(23, ' ').Substring(0, 23));
                    data[11] = System.Environment.NewLine;
                    data[12] = (CurrentShipment.OUUnloadingPointAddress.AddressLine1.PadRight(46, ' ').Substring(23, 23));
                    return string.Concat(data);
                }
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String StopLORRILIAInformation
        {
            get { return InfoShipmentDataLORRILIA + System.Environment.NewLine + InfoInvolvedPartiesLORRILIA; }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Address UnloadingPointAddress
        {
            get
            {
                // Taken from the first shipment only. An empty stop yields a new empty Address,
                // while a first shipment without an address yields null.
                if (ShipmentList.Count > 0)
                {
                    Shipment s = ShipmentList.FirstOrDefault();
                    if (s != null)
                    {
                        return s.OUUnloadingPointAddress;
                    }
                }
                return new Address();
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Address LoadingPointAddress
        {
            get
            {
                if (ShipmentList.Count > 0)
                {
                    Shipment s = ShipmentList.FirstOrDefault();
                    if (s != null)
                    {
                        return s.OULoadingPointAddress;
                    }
                }
                return new Address();
            }
        }


        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public int SortOrder
        {
            get
            {
                if (ShipmentList.Count > 0)
                {
                    // The smallest sort order among the shipments, or 0 for an empty stop.
                    return ShipmentList.Min(s => s.SortOrder);
                }
                return 0;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public int SortOrderLoadingScan
        {
            get
            {
                if (ShipmentList.Count > 0)
                {
                    Shipment s = ShipmentList.FirstOrDefault();
                    if (s != null)
                    {
                        // The first shipment's value, or 0 for an empty stop.
                        return s.SortOrderLoadingScan;
                    }
                }
                else
                {
                    return 0;
                }
                return 0;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public bool IsSortOrderSpezialOn
        { get; set; }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public int SortOrderSpezial
        {
            get
            {
                // With IsSortOrderSpezialOn, a minimum sort order of 5000 or more is kept;
                // otherwise the stop ranks 1 if the current shipment has an appointment and 2 if
                // not. Example: minimum 5200 stays 5200, while minimum 300 gives 1 with an
                // appointment and 2 without. With the flag off, the minimum is returned unchanged.
                if (ShipmentList.Any())
                {
                    int sortorder = ShipmentList.Min(x => x.SortOrder);
                    if (IsSortOrderSpezialOn)
                    {
                        if (sortorder >= 5000)
                        {
                            return sortorder;
                        }
                        else if (CurrentShipment.IsDeliveryAppointment)
                        {
                            return 1;
                        }
                        return 2;
                    }
                    return sortorder;
                }

                return 0;
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Boolean ColloNotAllScanned
        {
            get
            {
                // Negation of ColloScanFinished. A pickup stop always reports true; a delivery
                // stop reports false once every collo object is counted as delivered or picked.
                if (RoutingTypeDelivery && TotalColliObjects == TotalColliObjectsDeliveredPicked)
                {
                    return false;
                }
                return true;
            }
        }

        
        /// <summary>
        /// Die bereits gelieferte Anzahl Colli das gilt für Auslieferung
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 NumberofColliDelivered
        {
            get
            {
                // Each sum treats a shipment's null count as 0.
                return ShipmentList.Sum(s => s.NumberOfColliDelivered ?? 0);
            }
        }

        /// <summary>
        /// Die anzuliefernde Anzahl Colli das gilt für Auslieferung
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 NumberofColliToDeliver
        {
            get
            {
                return ShipmentList.Sum(s => s.NumberOfColliToDeliver ?? 0);
            }
        }


        /// <summary>
        /// Die bereits abgeholte Anzahl Colli das gilt für Abholung
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 NumberofColliPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.NumberOfColliPicked ?? 0);
            }
        }

        /// <summary>
        /// Die abzuholende Anzahl Colli das gilt für Abholung
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 NumberofColliToPick
        {
            get
            {
                return ShipmentList.Sum(s => s.NumberOfColliToPick ?? 0);
            }
        }

        /// <summary>
        /// Die gesamte anzuliefernde Anzahl Colli aller Sendungen
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliToDeliver
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliToDeliver);
            }
        }

        /// <summary>
        /// Die gesamte abzuholende Anzahl Colli aller Sendungen
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliToPick
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliToPick);
            }
        }

        /// <summary>
        /// This is the expected total that DeliveryComplete and PickupComplete compare against
        /// TotalColliDeliveredPicked when choosing the short-delivery sub statuses.
        /// </summary>
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliTo
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliTo);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliObjectsOrNumberColliTo
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliObjectsOrNumberColliTo);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliObjects
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliObjects);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalColliDeliveredPickedInfo
        {
            get
            {
                // With aggregation on for the current routing type, the ratio covers the whole
                // stop, e.g. "3/5". Otherwise it covers only the current shipment, and it is ""
                // when that shipment is null.
                if ((ConfigurationBase.AggregateDeliveryShipments && RoutingTypeDelivery) || (ConfigurationBase.AggregatePickupShipments && RoutingTypePickup))
                {
                    return TotalColliDeliveredPicked + "/" + TotalColliTo;
                }
                else
                {
                    if (CurrentShipment != null)
                    {
                        return CurrentShipment.TotalColliDeliveredPicked + "/" + CurrentShipment.TotalColliTo;
                    }
                }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalColliDeliveredPickedInfoShort
        {
            get
            {
                if ((ConfigurationBase.AggregateDeliveryShipments && RoutingTypeDelivery) || (ConfigurationBase.AggregatePickupShipments && RoutingTypePickup))
                {
                    return "/" + TotalColliTo;
                }
                else
                {
                    if (CurrentShipment != null)
                    {
                        return "/" + CurrentShipment.TotalColliTo;
                    }
                }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliDeliveredPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliDeliveredPicked);
            }
        }

        // TotalColliDiff: Fehlende Colli
        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalColliDiff
        {
            get
            {
                // Shows missing colli, with SPN scans excluded: 5 expected and 3 counted give
                // "-2". None missing, or a surplus, gives "".
                var diff = TotalColliTo - TotalColliDeliveredPickedExcSPN;
                if (diff > 0) { return "-" + diff; }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalColliDiffWithSPN
        {
            get
            {
                // Reports only a surplus: 5 expected and 7 counted give "-2", the negative
                // difference printed with its own sign. Equal or fewer counted gives "".
                var diff = TotalColliTo - TotalColliDeliveredPicked;
                if (diff < 0) { return diff.ToString(); }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String AbsTotalColliDiffWithSPN
        {
            get
            {
                // Unsigned difference in either direction: 5 and 7 give "2", as do 7 and 5.
                return Math.Abs(TotalColliTo - TotalColliDeliveredPicked).ToString();
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalColliObjectsDiff
        {
            get
            {
                // Same as TotalColliDiff, but counting collo objects, with SPN excluded on both
                // sides.
                var diff = TotalColliObjectsExcSPN - TotalColliObjectsDeliveredPickedExcSPN;
                if (diff > 0) { return "-" + diff; }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String AbsTotalColliObjectsDiff
        {
            get
            {
                return Math.Abs(TotalColliObjectsExcSPN - TotalColliObjectsDeliveredPickedExcSPN).ToString();
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public String TotalColliSPN
        {
            get
            {
                // Gives "+N" when SPN colli were counted, e.g. "+2", and "" otherwise.
                if (TotalColliSPNDeliveredPicked > 0) { return "+" + TotalColliSPNDeliveredPicked; }
                return "";
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliObjectsDeliveredPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliObjectsDeliveredPicked);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliObjectsLORRILIA
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliObjectsLORRILIA);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalUnknownSPNDeliveredPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalUnknownSPNDeliveredPicked);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalIdentifiedSPNDeliveredPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalIdentifiedSPNDeliveredPicked);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalUnscannedColliDeliveredPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalUnscannedColliDeliveredPicked);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliDeliveredPickedExcSPN
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliDeliveredPickedExcSPN);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliObjectsExcSPN
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliObjectsExcSPN);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliObjectsDeliveredPickedExcSPN
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliObjectsDeliveredPickedExcSPN);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 TotalColliSPNDeliveredPicked
        {
            get
            {
                return ShipmentList.Sum(s => s.TotalColliSPNDeliveredPicked);
            }
        }

        [ProtoIgnore, XmlIgnore, JsonIgnore]
        public Int32 NumberOfColliLORRILIA
        {
            get
            {
                return ShipmentList.Sum(s => s.NumberOfColliLORRILIA);
            }
        }

        #endregion //Properties

        #region "Proxy Functions"

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Return cloned object of Stop</returns>
        public Stop Clone()
        {
            // Any exception during cloning or fix-up is logged and turns into a null result, so
            // callers must handle null.
            try
            {
                var watch = new Stopwatch();
                watch.Start();

                // CloneFactory.Default.DeepClone supplies the copy. The duration of each phase is
                // written to the log.
                Stop clonedStop = CloneFactory.Default.DeepClone(this);
                watch.Stop();
                LogManagerBase.WriteToLog("Cloned Stop in " + watch.ElapsedMilliseconds + "ms");
                watch.Reset();
                if (clonedStop != null)
                {

                    watch.Start();

                    // The clone takes over this stop's ID, so original and clone share one ID. If
                    // this stop's ID was never read (_ID still 0), the clone's first ID read below
                    // assigns it a fresh counter value instead.
                    clonedStop._ID = this._ID;

                    foreach (Shipment shp in clonedStop.ShipmentList)
                    {
                        // Every cloned shipment is re-pointed at the clone's ID. ReturnShipmentID
                        // is copied explicitly from the original shipment with the same ID; cloned
                        // shipments without a match keep the value the deep copy gave them.
                        shp.CurrentStopID = clonedStop.ID;
                        Shipment shipment = this.ShipmentList.FirstOrDefault(x => x.ID == shp.ID);
                        if (shipment != null)
                        {
                            shp.ReturnShipmentID = shipment.ReturnShipmentID;
                        }
                    }
                    watch.Stop();
                    LogManagerBase.WriteToLog("Modified Shipment properties in " + watch.ElapsedMilliseconds + "ms");
                    watch.Reset();

                    return clonedStop;
                }


            }
            catch(Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }

            return null;
        }

        /// <summary>
        /// Compares each shipment's AddressComparable with the previous one. A shipment without an
        /// unloading address is not compared but resets the previous value to "". Example: X, then
        /// no address, then X gives true, because the third X is compared with "". An empty
        /// ShipmentList throws on element 0.
        /// </summary>
        public bool ShipmentsDifferentReceiver()
        {
            String lastAddress = ShipmentList[0].OUUnloadingPointAddress != null ? ShipmentList[0].OUUnloadingPointAddress.AddressComparable : "";

            foreach (Shipment shp in ShipmentList)
            {   
                if (shp.OUUnloadingPointAddress != null && !lastAddress.Equals(shp.OUUnloadingPointAddress.AddressComparable))
                {
                    return true;
                }
                lastAddress = shp.OUUnloadingPointAddress != null ? shp.OUUnloadingPointAddress.AddressComparable : "";
            }
            return false;
        }

        /// <summary>
        /// Shifts the arrival by the given minutes but never past the current time. Example at
        /// 10:00 with arrival 09:40: +30 gives 10:00 and -15 gives 09:25. Without a stored arrival
        /// it starts from now, so positive minutes leave it at now. No change notification is
        /// raised.
        /// </summary>
        public void ChangeArrivalDateTime(int minutes)
        {
            if (!ArrivalDateTime.HasValue)
            {
                ArrivalDateTime = DateTime.Now;
            }
            ArrivalDateTime = ArrivalDateTime.Value.AddMinutes(minutes) < DateTime.Now ? ArrivalDateTime.Value.AddMinutes(minutes) : DateTime.Now;
        }

        

        /// <summary>
        /// Mergen geänderter Stops
        /// </summary>
        public void MergeShipmentChanges()
        {
            // Reconciles this stop with shipments that arrived from other stops, i.e. shipments
            // whose CurrentStopID differs from this ID. Shipments taken from an old stop that
            // keeps other shipments are collected in a clone of that stop. There is one clone per
            // old stop, found again through newStops.
            List<Stop> newStops = new List<Stop>();
            foreach (Shipment s in ShipmentList)
            {
                if (s.CurrentStopID != this.ID)
                {            
                    // The old stop is looked up in DataStoreTransport.StopList by CurrentStopID. A
                    // shipment whose old stop is missing is only dropped from this stop further
                    // down.
                    Stop oldStop = DataStoreTransport.StopList.FirstOrDefault(stp => stp.ID == s.CurrentStopID);
                    if (oldStop != null)
                    {
                        if (oldStop.ShipmentList.Count > 1)
                        {
                            Stop newStop = newStops.FirstOrDefault(a => a.ID == oldStop.ID);
                            if (newStop == null)
                            {
                                // The clone carries the old stop's ID, so after the merge StopList
                                // holds the old stop and its clone under the same ID. The clone's
                                // shipment list is replaced by this stop's instance of the moved
                                // shipment.
                                newStop = oldStop.Clone();
                                newStop.ShipmentList = new List<Shipment>() { { ShipmentList.FirstOrDefault(shp => shp.ID == s.ID) } };
                                newStops.Add(newStop);
                            }
                            else
                            {
                                newStop.ShipmentList.Add(ShipmentList.FirstOrDefault(shp => shp.ID == s.ID));
                            }
                            // The shipment leaves the old stop, which keeps its remaining
                            // shipments.
                            oldStop.ShipmentList.RemoveAll(shp => shp.ID == s.ID);
                        }
                        else
                        {
                            // An old stop with a single shipment is not cloned; its copy of the
                            // shipment is swapped for this stop's instance.
                            oldStop.ShipmentList.RemoveAll(shp => shp.ID == s.ID);
                            oldStop.ShipmentList.Add(s);
                        }
                    }
                }
            }


            // Afterwards this stop keeps only its own shipments, and the current selection
            // restarts at the first one, or null if none remain.
            ShipmentList.RemoveAll(s => s.CurrentStopID != ID);
            CurrentShipment = ShipmentList.FirstOrDefault();

            // This stop must be in StopList, since First throws otherwise. It is removed and
            // appended, so it moves to the end, followed by the new clones.
            DataStoreTransport.StopList.Remove(DataStoreTransport.StopList.First(s => s.ID == ID));
            DataStoreTransport.StopList.Add(this);
            foreach (Stop s in newStops)
            {
                DataStoreTransport.StopList.Add(s);
            }
        }

        /// <summary>
        /// Sets a deliveryStatus for every Shipment based on ColloStatus
        /// </summary>
        /// <param name="multimediaFileName"></param>
        public void DeliveryComplete(String multimediaFileName)
        {
            // Exceptions are logged and swallowed, so a failure part-way leaves the earlier steps
            // done. The package type split and NumberOfColliDelivered must be set before queuing,
            // because the queued results copy both. MergeShipmentChanges comes last because it
            // removes shipments from this stop.
            try
            {

                Status deliveryStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "DVD");


                SubStatus deliverySubStatus;

                // If any collo of the stop carries an SPN collo status, SetStatus is first called
                // with the SPN shipment status.
                bool ifSubstatusExists = ColloList.FirstOrDefault(c => c.ColloStatusList != null && c.ColloStatusList.Exists(cs => cs.StatusID == "SPN")) != null;
                if (ifSubstatusExists)
                {
                    Status SPNStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "SPN");
                    SetStatus(SPNStatus, null, null, null, null);
                }

                if (DVDSubStatusListSelectedItem != null && DVDSubStatusListSelectedItem.ID > 0)
                {
                    // An explicit selection wins and receives the stop's Description; this writes
                    // into the selected object itself.
                    deliverySubStatus = DVDSubStatusListSelectedItem;
                    deliverySubStatus.Description = Description;
                }
                else if (ShipmentList.Exists(s => s.Damaged) && TotalColliDeliveredPicked < TotalColliTo)
                {
                    // Otherwise the sub status follows the colli counts: damaged and short gives
                    // DTF, short only gives TF, and damaged only gives DMG. Example: 5 expected, 4
                    // handled and one damaged shipment give DTF. If the cache lacks a DVD status,
                    // this lookup throws and the completion ends in the catch block.
                    deliverySubStatus = deliveryStatus.SubStatusList.Find(s => s.MatchCode == "DTF");
                }
                else if (TotalColliDeliveredPicked < TotalColliTo)
                {
                    deliverySubStatus = deliveryStatus.SubStatusList.Find(s => s.MatchCode == "TF");
                }
                else if (ShipmentList.Exists(s => s.Damaged))
                {
                    deliverySubStatus = deliveryStatus.SubStatusList.Find(s => s.MatchCode == "DMG");
                }
                else if (!Convert.ToBoolean(CurrentShipment.PODRequirements & (int)PODRequirements.ShipmentReceiverSignature) &&
                    !Convert.ToBoolean(CurrentShipment.PODRequirements & (int)PODRequirements.ShipmentReceiverSignatureDigital) &&
                    !Convert.ToBoolean(CurrentShipment.PODRequirements & (int)PODRequirements.ShipmentDeliveryNoteSignature) || PutDown)
                {
                    // OQ is chosen when the current shipment's POD requirements have no signature
                    // bit, or when PutDown is set. A required signature gives RQ.
                    deliverySubStatus = deliveryStatus.SubStatusList.Find(s => s.MatchCode == "OQ");
                }
                else
                {
                    deliverySubStatus = deliveryStatus.SubStatusList.Find(s => s.MatchCode == "RQ");
                }

                // Distributes the stop's traded package type quantities onto the shipments before
                // the results are built.
                SplitPackageTypeTraded(true);

                foreach (Shipment s in ShipmentList)
                {
                    // The handled colli become the delivered count carried into the queued result.
                    s.NumberOfColliDelivered = s.TotalColliDeliveredPicked;
                }
                SetStatus(deliveryStatus, deliverySubStatus, Description, ReceiverClearText, multimediaFileName);
                AddShipmentDeliveryToSendingQueue();
                MergeShipmentChanges();
            }
            catch (Exception ex)
            { LogManagerBase.WriteToLog(ex); }
        }

        /// <summary>
        /// Sets a pickupStatus for every Shipment based on ColloStatus
        /// </summary>
        public void PickupComplete(string multimediaFileName)
        {
            // Runs the same sequence as DeliveryComplete, but without the SPN step and using the
            // POP requirements. A required photo also leads to RQ, and PutDown has no effect here.
            try
            {
                Status pickupStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "PUC");


                SubStatus pickupSubStatus;

                if (PUCSubStatusListSelectedItem != null && PUCSubStatusListSelectedItem.ID > 0)
                {
                    pickupSubStatus = PUCSubStatusListSelectedItem;
                    pickupSubStatus.Description = Description;
                }
                else if (ShipmentList.Exists(s => s.Damaged) && TotalColliDeliveredPicked < TotalColliTo)
                {
                    pickupSubStatus = pickupStatus.SubStatusList.Find(s => s.MatchCode == "DTF");
                }
                else if (TotalColliDeliveredPicked < TotalColliTo)
                {
                    pickupSubStatus = pickupStatus.SubStatusList.Find(s => s.MatchCode == "TF");
                }
                else if (ShipmentList.Exists(s => s.Damaged))
                {
                    pickupSubStatus = pickupStatus.SubStatusList.Find(s => s.MatchCode == "DMG");
                }
                else if (!Convert.ToBoolean(CurrentShipment.POPRequirements & (int)POPRequirements.ShipmentReceiverSignature) &&
                         !Convert.ToBoolean(CurrentShipment.POPRequirements & (int)POPRequirements.ShipmentReceiverSignatureDigital) &&
                         !Convert.ToBoolean(CurrentShipment.POPRequirements & (int)POPRequirements.ShipmentPhoto))
                {
                    pickupSubStatus = pickupStatus.SubStatusList.Find(s => s.MatchCode == "OQ");
                }
                else
                {
                    pickupSubStatus = pickupStatus.SubStatusList.Find(s => s.MatchCode == "RQ");
                }

                SplitPackageTypeTraded(false);

                foreach (Shipment s in ShipmentList)
                {
                    s.NumberOfColliPicked = s.TotalColliDeliveredPicked;
                }
                SetStatus(pickupStatus, pickupSubStatus, Description, ReceiverClearText, multimediaFileName);
                AddShipmentPickupToSendingQueue();
                MergeShipmentChanges();
            }
            catch (Exception ex)
            { LogManagerBase.WriteToLog(ex); }
        }

        /// <summary>
        /// Sets a NotOKStatus for every Shipment based on ColloStatus
        /// </summary>
        public void DeliveryNOK()
        {
            // Earlier DVD collo statuses are removed and each collo's current status is cleared
            // before the not-OK status is set.
            foreach (Collo c in ColloList)
            {
                c.ColloStatusList?.RemoveAll(cs => cs.StatusID == "DVD");
                c.ColloStatusCurrent = null;
            }

            // Picks the first DRD or DOS status whose sub status list contains the selected NOK
            // sub status ID. If none matches, status is null and the later SetStatus throws
            // outside AUTO mode; this method has no catch.
            Status status = DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => (s.ID == "DRD" || s.ID == "DOS") && s.SubStatusList != null && s.SubStatusList.Exists(ss => ss.ID == NOKSubStatusListSelectedItem.ID));

            SetStatus(status, NOKSubStatusListSelectedItem, Description, null, null);
            AddShipmentDeliveryToSendingQueue();
            MergeShipmentChanges();
        }

        /// <summary>
        /// Sets a NotOKStatus for every Shipment based on ColloStatus
        /// </summary>
        public void PickupNOK()
        {
            // The pickup counterpart: it removes PUC collo statuses and chooses among PRD and POS.
            foreach (Collo c in ColloList)
            {
                c.ColloStatusList?.RemoveAll(cs => cs.StatusID == "PUC");
                c.ColloStatusCurrent = null;
            }

            Status status = DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => (s.ID == "PRD" || s.ID == "POS") && s.SubStatusList != null && s.SubStatusList.Exists(ss => ss.ID == NOKSubStatusListSelectedItem.ID));
            SetStatus(status, NOKSubStatusListSelectedItem, Description, null, null);
            AddShipmentPickupToSendingQueue();
            MergeShipmentChanges();
        }

        public void LoadingMIS()
        {
            // Sets the MIS status with the selected sub status on the shipments. Unlike the
            // completion methods, nothing is queued and no merge runs.
            Status status = DataCacheManager.Current.StatusListShipment.FirstOrDefault(s => s.ID == "MIS" && s.SubStatusList != null && s.SubStatusList.Exists(ss => ss.ID == MISSubStatusListSelectedItem.ID));
            SubStatus subStatus = MISSubStatusListSelectedItem;
            SetStatus(status, subStatus, Description, null, null);
        }

        /// <summary>
        /// Adds anz to the delivered or received count of the selected transport package type. The
        /// change applies only if the result stays at or above the selected entry's
        /// PackageTypeCodeListCount. Example with 3 codes and 4 delivered: anz -1 gives 3, while
        /// anz -2 would give 2 and is ignored.
        /// </summary>
        public void ChangeQuantityTransportPackageTypeTraded(int anz, Boolean isDelivery)
        {
            if (TransportPackageTypeTradedSelected != null && !string.IsNullOrEmpty(TransportPackageTypeTradedSelected.PackageTypeName))
            {
                TransportShipmentPackageTypeTraded _PackageTypeTraded = TransportPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == TransportPackageTypeTradedSelected.PackageTypeID);
                if (_PackageTypeTraded != null)
                {
                    if (isDelivery)
                    {
                        if (_PackageTypeTraded.QuantityDelivered + anz >= TransportPackageTypeTradedSelected.PackageTypeCodeListCount)
                        {
                            _PackageTypeTraded.QuantityDelivered = _PackageTypeTraded.QuantityDelivered + anz;
                        }
                    }
                    else
                    {
                        if (_PackageTypeTraded.QuantityReceived + anz >= TransportPackageTypeTradedSelected.PackageTypeCodeListCount)
                        {
                            _PackageTypeTraded.QuantityReceived = _PackageTypeTraded.QuantityReceived + anz;
                        }
                    }

                }
                RaisePropertyChanged("TransportPackageTypeTradedSelected");
            }
        }

        /// <summary>
        /// Overwrites the delivered or received count with anz, without the floor that the Change
        /// variant applies.
        /// </summary>
        public void SetQuantityTransportPackageTypeTraded(int anz, Boolean isDelivery)
        {
            if (TransportPackageTypeTradedSelected != null && !string.IsNullOrEmpty(TransportPackageTypeTradedSelected.PackageTypeName))
            {
                TransportShipmentPackageTypeTraded _PackageTypeTraded = TransportPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == TransportPackageTypeTradedSelected.PackageTypeID);
                if (_PackageTypeTraded != null)
                {
                    if (isDelivery)
                    {
                        _PackageTypeTraded.QuantityDelivered = anz;
                    }
                    else
                    {
                        _PackageTypeTraded.QuantityReceived = anz;
                    }

                }
                RaisePropertyChanged("TransportPackageTypeTradedSelected");
            }
        }

        /// <summary>
        /// Works through the PackageTypeTradedList wrapper. A selected display name containing
        /// "ZUS" changes the backing entry's delivered count; any other name changes its received
        /// count. The floor is the wrapper's code count, and PackageTypeChanged is cleared
        /// afterwards.
        /// </summary>
        public void ChangeQuantityTransportPackageTypeTraded(int anz)
        {
            if (PackageTypeTradedSelected != null && !string.IsNullOrEmpty(PackageTypeTradedSelected.PackageTypeName))
            {
                TransportShipmentPackageTypeTraded _PackageTypeTraded = TransportPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == PackageTypeTradedSelected.PackageTypeID);
                if (_PackageTypeTraded != null)
                {
                    if (PackageTypeTradedSelected.PackageTypeName.Contains("ZUS"))
                    {
                        if (_PackageTypeTraded.QuantityDelivered + anz >= PackageTypeTradedSelected.PackageTypeCodeListCount)
                        {
                            _PackageTypeTraded.QuantityDelivered = _PackageTypeTraded.QuantityDelivered + anz;
                        }
                    }
                    else
                    {
                        if (_PackageTypeTraded.QuantityReceived + anz >= PackageTypeTradedSelected.PackageTypeCodeListCount)
                        {
                            _PackageTypeTraded.QuantityReceived = _PackageTypeTraded.QuantityReceived + anz;
                        }
                    }

                }
                RaisePropertyChanged("PackageTypeTradedList");
                PackageTypeChanged = false;
            }
        }

        /// <summary>
        /// Reads the backing field directly. "ZUS" in the selected display name overwrites the
        /// delivered count and "ABH" the received count. A name with neither changes nothing but
        /// still raises the notification.
        /// </summary>
        public void SetQuantityTransportPackageTypeTraded(int anz)
        {
            if (PackageTypeTradedSelected != null && !string.IsNullOrEmpty(PackageTypeTradedSelected.PackageTypeName))
            {
                TransportShipmentPackageTypeTraded _PackageTypeTraded = _TransportShipmentPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == PackageTypeTradedSelected.PackageTypeID);
                if (PackageTypeTradedSelected.PackageTypeName.Contains("ZUS"))
                {
                    if (_PackageTypeTraded != null)
                    {
                        _PackageTypeTraded.QuantityDelivered = anz;
                    }
                }
                else if (PackageTypeTradedSelected.PackageTypeName.Contains("ABH"))
                {
                    if (_PackageTypeTraded != null)
                    {
                        _PackageTypeTraded.QuantityReceived = anz;
                    }

                }
                RaisePropertyChanged("PackageTypeTradedList");
                PackageTypeChanged = false;
            }
        }

        /// <summary>
        /// Makes the same assignment as SetQuantityTransportPackageTypeTraded(int). It also
        /// notifies PackageTypeTradedSelected and leaves PackageTypeChanged as it is.
        /// </summary>
        public void SetQuantityTransportPackageTypeTradedTotal(int anz)
        {
            if (PackageTypeTradedSelected != null && !string.IsNullOrEmpty(PackageTypeTradedSelected.PackageTypeName))
            {
                if (PackageTypeTradedSelected.PackageTypeName.Contains("ZUS"))
                {
                    TransportShipmentPackageTypeTraded _PackageTypeTraded = _TransportShipmentPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == PackageTypeTradedSelected.PackageTypeID);

                    if (_PackageTypeTraded != null)
                    {
                        _PackageTypeTraded.QuantityDelivered = anz;
                    }
                }
                else if (PackageTypeTradedSelected.PackageTypeName.Contains("ABH"))
                {
                    TransportShipmentPackageTypeTraded _PackageTypeTraded = _TransportShipmentPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == PackageTypeTradedSelected.PackageTypeID);
                    if (_PackageTypeTraded != null)
                    {
                        _PackageTypeTraded.QuantityReceived = anz;
                    }
                }
                RaisePropertyChanged("PackageTypeTradedList");
                RaisePropertyChanged("PackageTypeTradedSelected");
            }
        }

        /// <summary>
        /// Appends the code to the backing entry of the selected package type. It then sets the
        /// quantity to the PackageTypeCodeListCount of the selected wrapper, which is rebuilt on
        /// that read and so already contains the new code if it belongs to the wrapper's side.
        /// </summary>
        public void AddPackageTypeCode(string code, bool delivery)
        {
            TransportShipmentPackageTypeTraded _PackageTypeTraded = _TransportShipmentPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == PackageTypeTradedSelected.PackageTypeID);
            if (_PackageTypeTraded != null)
            {
                _PackageTypeTraded.PackageTypeCodeList.Add(new PackageTypeCode() { Code = code, Delivery = delivery });
            }
            SetQuantityTransportPackageTypeTraded(PackageTypeTradedSelected.PackageTypeCodeListCount);           

            RaisePropertyChanged("PackageTypeCodeList");
            RaisePropertyChanged("PackageTypeTradedSelected");

        }

        /// <summary>
        /// Replaces the backing entry's code list with an empty one, removing codes of both sides.
        /// It then sets the quantity from the rebuilt selected wrapper's code count.
        /// </summary>
        public void ClearPackageTypeCodeList(Boolean delivery)
        {
            TransportShipmentPackageTypeTraded _PackageTypeTraded = _TransportShipmentPackageTypeTradedList.FirstOrDefault(pt => pt.PackageTypeID == PackageTypeTradedSelected.PackageTypeID);
            
            if (_PackageTypeTraded != null)
            {
                _PackageTypeTraded.PackageTypeCodeList = new BindingList<PackageTypeCode>();
            }

            SetQuantityTransportPackageTypeTraded(PackageTypeTradedSelected.PackageTypeCodeListCount);
            RaisePropertyChanged("PackageTypeCodeList");
            RaisePropertyChanged("PackageTypeTradedSelected");
        }

        /// <summary>
        /// Zerlegen der Statistik Liefermittelmengen nach Sendungen
        /// </summary>
        public void SplitPackageTypeTraded(bool isDelivery)
        {
            // Splits each stop-level traded quantity across the shipments. Shipments with the
            // PackageTypeScan POD bit come first, since OrderByDescending puts true before false.
            // A shipment receives an entry when it has colli of that package type whose current
            // status is DVD or PUC, or when it is the last one.
            int i = 0;
            foreach (Shipment s in ShipmentList.OrderByDescending(s => s.ValidatePODRequirements(PODRequirements.PackageTypeScan)))
            {
                i++;
                // lastShipment counts loop positions, so the final shipment in the sorted order
                // receives whatever remains.
                Boolean lastShipment = ShipmentList.Count == i ? true : false;
                foreach (TransportShipmentPackageTypeTraded t in TransportPackageTypeTradedList)
                {
                    TransportShipmentPackageTypeTraded tshipment = null;
                    if (isDelivery && t.QuantityDelivered > 0 || !isDelivery && t.QuantityReceived > 0)
                    {
                        //Colli der Sendung mit Barcode
                        int countColliInShipment = s.ColloList == null ? 0 : s.ColloList.Count(c => c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("DVD") && c.PackageTypeID != null && c.PackageTypeID.Equals(t.PackageTypeID));
                        int countColliInShipmentPickup = s.ColloList == null ? 0 : s.ColloList.Count(c => c.ColloStatusCurrent != null && c.ColloStatusCurrent.StatusID.Equals("PUC") && c.PackageTypeID != null && c.PackageTypeID.Equals(t.PackageTypeID));
                        if (countColliInShipment > 0 || countColliInShipmentPickup > 0 || lastShipment)
                        {
                            if (s.TransportShipmentPackageTypeTradedList == null)
                            {
                                s.TransportShipmentPackageTypeTradedList = new List<TransportShipmentPackageTypeTraded>();
                            }
                            // A shipment gets its own colli count when the remainder covers it,
                            // and otherwise the whole remainder; the last shipment takes the whole
                            // remainder. Example: 5 delivered, shipment A with 2 matching DVD
                            // colli, B last: A gets 2 and B gets 3. With only 1 left and A holding
                            // 2, A gets 1.
                            tshipment = new TransportShipmentPackageTypeTraded()
                            {
                                PackageTypeID = t.PackageTypeID,
                                PackageTypeName = t.PackageTypeName,
                                ShipmentID = s.ID,
                                TransportID = DataStoreTransport.Transport.ID,
                                QuantityDelivered = t.QuantityDelivered >= countColliInShipment && countColliInShipment > 0 && !lastShipment ? countColliInShipment : t.QuantityDelivered,
                                QuantityReceived = t.QuantityReceived >= countColliInShipmentPickup && countColliInShipmentPickup > 0 && !lastShipment ? countColliInShipmentPickup : t.QuantityReceived
                            };

                            s.TransportShipmentPackageTypeTradedList.Add(tshipment);
                            // The remainder shrinks on the stop-level entry itself, so those
                            // quantities are used up by the split. Entries are appended to the
                            // shipment's list without clearing earlier ones.
                            t.QuantityDelivered = t.QuantityDelivered - tshipment.QuantityDelivered;
                            t.QuantityReceived = t.QuantityReceived - tshipment.QuantityReceived;
                        }


                    }

                }
            }
        }

        /// <summary>
        /// Status für die Stop-Sendungen erstellen
        /// </summary>
        /// <param name="status"></param>
        /// <param name="substatus"></param>
        /// <param name="description"></param>
        /// <param name="statusData"></param>
        /// <param name="multimediaFileName"></param>
        public void SetStatus(Status status, SubStatus substatus, String description, String statusData, String multimediaFileName)
        {
            // Passes no relevant shipments, which the full overload treats as the whole
            // ShipmentList.
            SetStatus(status, substatus, description, statusData, multimediaFileName, null);
        }

        /// <summary>
        /// Status für relevante Shipments erstellen
        /// </summary>
        /// <param name="status"></param>
        /// <param name="substatus"></param>
        /// <param name="description"></param>
        /// <param name="statusData"></param>
        /// <param name="multimediaFileName"></param>
        /// <param name="relevantShipments"></param>
        public void SetStatus(Status status, SubStatus substatus, String description, String statusData, String multimediaFileName, List<Shipment> relevantShipments)
        {
            // AUTO mode treats shipments individually by their requirements; without it, every
            // shipment gets the status the same way.
            if ((DVDSubStatusListSelectedItem != null) && (string.Equals(DVDSubStatusListSelectedItem.MatchCode, "AUTO")))
            {
                List<Shipment> shipmentsToProcess = null;
                
                // A relevant list applies only with more than one entry; a single relevant
                // shipment falls back to the whole ShipmentList.
                if (relevantShipments != null && relevantShipments.Count() > 1)
                {
                    shipmentsToProcess = relevantShipments;
                }
                else
                {
                    shipmentsToProcess = ShipmentList;
                }

                if ((status != null) && (status.ID.Equals("DVD")))
                {
                    // Both requirement lists come from AutoModeRequirements, which only includes
                    // shipments that already carry a DVD status.
                    List<Shipment> signatureDigitalRequiredShipments = AutoModeShipmentRequires(StatusRequirements.SignatureDigital).ToList();
                    List<Shipment> receiverCleartextRequiredShipments = AutoModeShipmentRequires(StatusRequirements.ReceiverCleartext).ToList();
                                        
                    foreach (Shipment s in shipmentsToProcess)
                    {
                        // Uses the stop's Description property, not the description argument.
                        String currentDescription = Description;

                        String currentMultimediaFileName = "";
                        if (signatureDigitalRequiredShipments.Contains(s))
                        {
                            currentMultimediaFileName = multimediaFileName;
                        }

                        String currentStatusData = "";
                        if (receiverCleartextRequiredShipments.Contains(s))
                        {
                            currentStatusData = statusData;
                        }

                        ShipmentStatus ss = s.ShipmentStatusList.FirstOrDefault(ssx => ssx.StatusID == status.ID);
                        if (ss != null)
                        {
                            // An existing DVD status is updated rather than a new one added. When
                            // a file name was passed, only shipments needing a digital signature
                            // get it and the others get "". The description is appended after ",
                            // ", and StatusData is set only for shipments needing the receiver
                            // cleartext.
                            if(!string.IsNullOrEmpty(multimediaFileName))
                            {
                                ss.MultimediaFileName = currentMultimediaFileName;
                            }
                            if (!string.IsNullOrEmpty(currentDescription))
                            {
                                ss.Description = string.IsNullOrEmpty(ss.Description) ? currentDescription : ss.Description + ", " + currentDescription;
                            }
                            if (!string.IsNullOrEmpty(currentStatusData))
                            {
                                ss.StatusData = currentStatusData;
                            }
                        }
                        else
                        {
                            // A shipment without a DVD status gets one only if DVD is not in the
                            // cached delivery-completed list. This call passes the full statusData
                            // and file name.
                            if (!DataCacheManager.Current.ShipmentStatusDeliveryCompletedList.Contains(status.ID))
                            {
                                s.SetStatusClient(status, substatus, DateTime.UtcNow, currentDescription, statusData, multimediaFileName, Session.Current.User.ID);
                            }
                        }
                    }
                }
                else if ((status != null) && (status.ID.Equals("INF")))
                {
                    // INF goes to shipments needing the delivery note signature when no file name
                    // is given, or to those needing a picture when one is. If none of the
                    // processed shipments qualifies, every shipment of the stop receives it. In
                    // AUTO mode, any other status, or null, sets nothing.
                    bool ifStarted = false;
                    List<Shipment> relevant;

                    if (String.IsNullOrEmpty(multimediaFileName))
                    {
                        relevant = AutoModeShipmentRequires(StatusRequirements.SignatureDeliverynote).ToList();
                    }
                    else
                    {
                        relevant = AutoModeShipmentRequires(StatusRequirements.PictureNeeded).ToList();
                    }

                    foreach (Shipment s in shipmentsToProcess)
                    {
                        if (relevant.Contains(s))
                        {
                            s.SetStatusClient(status, substatus, DateTime.UtcNow, description, statusData, multimediaFileName, Session.Current.User.ID);
                            ifStarted = true;
                        }
                    }
                    if (!ifStarted)
                    {

                        foreach (Shipment s in ShipmentList)
                        {
                            s.SetStatusClient(status, substatus, DateTime.UtcNow, description, statusData, multimediaFileName, Session.Current.User.ID);
                        }
                    }
                }
            }
            else
            {
                // Outside AUTO mode, an empty description falls back to each shipment's own
                // Description, and a DVD status skips shipments already completed. status must be
                // non-null here.
                foreach (Shipment s in ShipmentList)
                {
                   String currentDescription = description;

                   if (string.IsNullOrEmpty(description))
                   {
                       currentDescription = s.Description;
                   }
                   if (status.ID == "DVD" && s.IsCompleted)
                   {
                        continue;
                   }
                   s.SetStatusClient(status, substatus, DateTime.UtcNow, currentDescription, statusData, multimediaFileName, Session.Current.User.ID);
                }
            }
        }

        /// <summary>
        /// Status der Stop-Sendungen löschen
        /// </summary>
        /// <param name="status"></param>
        public void RemoveStatus(Status status)
        {
            // Drops every status with the given ID, whatever its description. Shipments without a
            // status list are skipped.
            if (ShipmentList != null)
            {
                foreach (Shipment s in ShipmentList)
                {
                    if (s.ShipmentStatusList != null)
                    {
                        s.ShipmentStatusList.RemoveAll(ss => ss.StatusID == status.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only statuses that match the given status's ID and, compared with
        /// EqualsIgnoreCase, its description.
        /// </summary>
        public void RemoveStatusSpecific(Status status)
        {
            if (ShipmentList != null)
            {
                foreach (Shipment s in ShipmentList)
                {
                    if (s.ShipmentStatusList != null)
                    {
                        s.ShipmentStatusList.RemoveAll(ss => ss.StatusID == status.ID && ss.Description.EqualsIgnoreCase(status.Description));
                    }
                }
            }
        }

        /// <summary>
        /// Builds one ShipmentDeliveryResult per shipment. It contains all shipment statuses, every
        /// collo carrying an SPN status as a whole, and only the statuses of colli without SPN.
        /// Each shipment must have a non-null ShipmentStatusList.
        /// </summary>
        private void AddShipmentDeliveryToSendingQueue()
        {
            List<String> filenames = new List<string>();

            foreach (Shipment shipment in ShipmentList)
            {
                ShipmentDeliveryResult shipmentResult = new ShipmentDeliveryResult()
                {
                    ShipmentID = shipment.ID,
                    ReferenceID = shipment.TransportID,
                    NumberOfColliDelivered = shipment.NumberOfColliDelivered,
                    TransportShipmentPackageTypeTradedList = shipment.TransportShipmentPackageTypeTradedList,
                    ShipmentStatusList = new List<ShipmentStatus>(),
                    ColloList = new BindingList<Collo>(),
                    ColloStatusList = new List<ColloStatus>()
                };

                foreach (ShipmentStatus shipmentStatus in shipment.ShipmentStatusList)
                {
                    if (shipmentStatus.MultimediaFileName != null && !string.IsNullOrEmpty(shipmentStatus.MultimediaFileName))
                    {
                        // Collects the third '/'-separated segment as the file name: "a/b/c.jpg"
                        // yields "c.jpg". A path with fewer than three segments is skipped.
                        String[] splittedFilename = shipmentStatus.MultimediaFileName.Split('/');
                        if (splittedFilename.Length > 2)
                        {
                            filenames.Add(splittedFilename[2]);
                        }

                    }
                    shipmentResult.ShipmentStatusList.Add(shipmentStatus);
                }

                if (shipment.ColloList != null)
                {
                    foreach (Collo c in shipment.ColloList.Where(c => c.ColloStatusList != null && c.ColloStatusList.Any(cs => cs.StatusID == "SPN")))
                    {
                        shipmentResult.ColloList.Add(c);
                        foreach (ColloStatus colloStatus in c.ColloStatusList)
                        {
                            if (colloStatus.MultimediaFileName != null && !string.IsNullOrEmpty(colloStatus.MultimediaFileName))
                            {
                                String[] splittedFilename = colloStatus.MultimediaFileName.Split('/');
                                if (splittedFilename.Length > 2)
                                {
                                    filenames.Add(splittedFilename[2]);
                                }
                            }
                        }
                    }
                    foreach (ColloStatus colloStatus in shipment.ColloList.Where(c => c.ColloStatusList != null && c.ColloStatusList.All(cs => cs.StatusID != "SPN")).SelectMany(c => c.ColloStatusList))
                    {
                        shipmentResult.ColloStatusList.Add(colloStatus);
                        if (colloStatus.MultimediaFileName != null && !string.IsNullOrEmpty(colloStatus.MultimediaFileName))
                        {
                            String[] splittedFilename = colloStatus.MultimediaFileName.Split('/');
                            if (splittedFilename.Length > 2)
                            {
                                filenames.Add(splittedFilename[2]);
                            }
                        }
                    }
                }
                // filenames is declared outside the loop, so each move call gets the names of this
                // shipment and all earlier shipments of the stop.
                DataStoreManager.AddToSendingQueue(shipmentResult, SystemReplicationTypes.ShipmentDeliveryResult);
                MultimediaFileManager.MoveFilesFromTempToApplicationDir(filenames);
            }
        }

        /// <summary>
        /// The pickup counterpart. ReferenceID comes from the transport in DataStoreTransport
        /// rather than from the shipment. The actual weight is truncated to int: 12.9 becomes 12,
        /// and null becomes 0.
        /// </summary>
        private void AddShipmentPickupToSendingQueue()
        {
            List<String> filenames = new List<string>();
            foreach (Shipment shipment in ShipmentList)
            {

                ShipmentPickupResult shipmentResult = new ShipmentPickupResult()
                {
                    ShipmentID = shipment.ID,
                    ShipmentNumber = shipment.Number,
                    ReferenceID = DataStoreTransport.Transport.ID,
                    ReturnShipmentID = shipment.ReturnShipmentID,
                    NumberOfColliPicked = shipment.NumberOfColliPicked,
                    PickupWeightActual = shipment.PickupWeightActual == null ? 0 : (int)shipment.PickupWeightActual.Value,
                    TransportShipmentPackageTypeTradedList = shipment.TransportShipmentPackageTypeTradedList,
                    ShipmentStatusList = new List<ShipmentStatus>(),
                    ColloList = new BindingList<Collo>()
                };

                foreach (ShipmentStatus shipmentStatus in shipment.ShipmentStatusList)
                {
                    if (shipmentStatus.MultimediaFileName != null && !string.IsNullOrEmpty(shipmentStatus.MultimediaFileName))
                    {
                        String[] splittedFilename = shipmentStatus.MultimediaFileName.Split('/');
                        if (splittedFilename.Length > 2)
                        {
                            filenames.Add(splittedFilename[2]);
                        }
                    }
                    shipmentResult.ShipmentStatusList.Add(shipmentStatus);
                }

                if (shipment.ColloList != null)
                {
                    // Every parcel is sent whole here. Parcels with a null ColloStatusList add no
                    // file names.
                    foreach (Collo c in shipment.ColloList)
                    {
                        shipmentResult.ColloList.Add(c);
                        if (c.ColloStatusList != null)
                            filenames.AddRange(c.ColloStatusList.Where(colloStatus => !String.IsNullOrEmpty(colloStatus.MultimediaFileName)).Select(colloStatus => colloStatus.MultimediaFileName.Split('/')).Where(splittedFilename => splittedFilename.Length > 2).Select(splittedFilename => splittedFilename[2]));
                    }
                }
                DataStoreManager.AddToSendingQueue(shipmentResult, SystemReplicationTypes.ShipmentPickupResult);
                MultimediaFileManager.MoveFilesFromTempToApplicationDir(filenames);
            }
        }

        /// <summary>
        /// Erstellen von Arrived status für alle Sendungen und Übernahme der Ankunftszeit
        /// für Stops mit gleicher Entladeadresse
        /// </summary>
        public void SetStatusARR()
        {
            // Replaces any earlier ARR statuses with a fresh one. A missing arrival time is set to
            // now once, then shared by all shipments and converted to UTC.
            foreach (Shipment shipment in ShipmentList)
            {
                if (shipment.ShipmentStatusList != null)
                {
                    if (shipment.ShipmentStatusList.Exists(ss => ss.StatusID == "ARR"))
                    {
                        shipment.ShipmentStatusList.RemoveAll(ss => ss.StatusID == "ARR");
                    }
                }

                Status arrivedStatus = DataCacheManager.Current.StatusListShipment.Find(st => st.ID == "ARR");
                if (arrivedStatus != null)
                {
                    if (ArrivalDateTime == null)
                    {
                        ArrivalDateTime = DateTime.Now;
                    }
                    shipment.SetStatusClient(arrivedStatus, null, ArrivalDateTime.Value.ToUniversalTime(), "Arrived", null, null, Session.Current.User.ID);
                }
            }
            // Copies this stop's arrival time to every other stop whose first shipment's unloading
            // address matches in Name1, AddressLine1 and PostalCode. Both addresses must be
            // non-null, since a first shipment without an address makes UnloadingPointAddress
            // null.
            foreach (Stop stp in DataStoreTransport.StopList)
            {
                if (stp.ID != ID && 
                    stp.UnloadingPointAddress.Name1 == UnloadingPointAddress.Name1 && 
                    stp.UnloadingPointAddress.AddressLine1 == UnloadingPointAddress.AddressLine1 &&
                    stp.UnloadingPointAddress.PostalCode == UnloadingPointAddress.PostalCode)
                {
                    stp.ArrivalDateTime = ArrivalDateTime;
                }
            }
        }

        /// <summary>
        /// Prüft die GPS-Position:
        /// liegt sie mindestens die Toleranz von der Sendungsadresse entfernt, wird der Status GOT erstellt,
        /// liegt keine aktuelle GPS-Position vor, wird der Status NGS erstellt.
        /// </summary>
        public Boolean ValidateGeoPosition()
        {
            // Returns true without any check when the current shipment lacks the POD_GeoTracking
            // bit. Every other path, including a caught exception, returns false, whether or not a
            // status was set.
            try
            {
                if (!Convert.ToBoolean(CurrentShipment.PODRequirements & (int)PODRequirements.POD_GeoTracking))
                {
                    return true;
                }

                DeviceInfo gpsDeviceInfo = DeviceInfoManager.LastGPSDeviceInfo;

                Boolean ifNoGPSPosition = false;

                Boolean ifGotWrong = false;

                Double? latitude = null;

                Double? longitude = null;

                if (gpsDeviceInfo != null)
                {
                    // A fix older than 5 minutes counts as no position, e.g. one taken 6 minutes
                    // ago. Its coordinates are still read.
                    TimeSpan ts = DateTime.UtcNow - gpsDeviceInfo.SDC;
                    if (ts.TotalMinutes > 5)
                    {
                        ifNoGPSPosition = true;
                    }
                    if (gpsDeviceInfo.LA != null)
                    {
                        latitude = gpsDeviceInfo.LA.Value;
                    }
                    if (gpsDeviceInfo.LO != null)
                    {
                        longitude = gpsDeviceInfo.LO.Value;
                    }
                }
                else
                {
                    ifNoGPSPosition = true;
                }

                if (CurrentShipment.OUUnloadingPointAddress.Latitude == null)
                {
                    // Missing address coordinates are written back to the address as 0.
                    CurrentShipment.OUUnloadingPointAddress.Latitude = 0;
                }
                if (CurrentShipment.OUUnloadingPointAddress.Longitude == null)
                {
                    CurrentShipment.OUUnloadingPointAddress.Longitude = 0;
                }
                // The address coordinates are used with their sign, like the device's.
                Double latitudeAdress = CurrentShipment.OUUnloadingPointAddress.Latitude.GetValueOrDefault();
                Double longitudeAdress = CurrentShipment.OUUnloadingPointAddress.Longitude.GetValueOrDefault();


                // The tolerance defaults to 1, in whatever unit CalculateDistance returns.
                Double tolcheck = CurrentShipment.OUUnloadingPointAddress.Tolerance.GetValueOrDefault(1);

                Double distance = 0;
                // Without both device coordinates the distance stays 0, so no GOT is raised unless
                // the tolerance is 0 or below.
                if (latitude != null && longitude != null)
                {
                    distance = DeviceExtension.GPSTracker.GpsPosition.CalculateDistance(latitude.Value, longitude.Value, latitudeAdress, longitudeAdress);
                }

                if (distance >= tolcheck)
                {
                    ifGotWrong = true;
                }

                Status geoStatus = null;
                if (ifGotWrong)
                {
                    geoStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "GOT");
                }
                // NGS is checked last, so it overrides GOT when both apply.
                if (ifNoGPSPosition)
                {
                    geoStatus = DataCacheManager.Current.StatusListShipment.Find(s => s.ID == "NGS");
                }
                if (geoStatus != null)
                {
                    // The coordinates text goes into SetStatus's description argument; missing
                    // values print as empty.
                    String statusData = String.Format("Latitude: {0}, Longitude: {1}", latitude, longitude);
                    SetStatus(geoStatus, null, statusData, null, null);
                }
            }
            catch (Exception ex)
            {
                LogManagerBase.WriteToLog(ex);
            }
            return false;
        }

        /// <summary>
        /// Prüft ob alle sendungen gescant wurden
        /// </summary>
        /// <returns></returns>
        public Boolean ColloScanFinished()
        {
            // Only delivery stops can finish: the result is true once all collo objects are
            // counted as delivered or picked. Pickup stops return false.
            if (RoutingTypeDelivery && TotalColliObjects == TotalColliObjectsDeliveredPicked)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Entfernt ColloCurrent aus den Collolisten der Sendungen
        /// </summary>
        public void ColloCurrentDelete()
        {
            foreach (Shipment s in ShipmentList)
            {
                // Removes from each shipment the first collo whose DisplayNumber equals
                // ColloCurrent's. Shipments without a ColloList are skipped.
                Collo c = s.ColloList?.FirstOrDefault(n => n.DisplayNumber == ColloCurrent.DisplayNumber);

                if (c != null)
                {
                    s.ColloList.Remove(c);
                }
            }
        }

        /// <summary>
        /// prüft per PODRequirements die Anforderungen in Shipment.PODRequirements
        /// </summary>
        /// <param name="requirement"></param>
        /// <returns></returns>
        public Boolean ValidatePODRequirements(PODRequirements requirement)
        {
            // True if any shipment has the bit set; PODRequirements 6 tested for 4 gives 6 & 4 =
            // 4, which is true. An empty stop gives false.
            return ShipmentList.Exists(s => Convert.ToBoolean(s.PODRequirements & (int)requirement));
        }

        /// <summary>
        /// prüft per POPRequirements die Anforderungen in Shipment.POPRequirements
        /// </summary>
        /// <param name="requirement"></param>
        /// <returns></returns>
        public Boolean ValidatePOPRequirements(POPRequirements requirement)
        {
            // The same bit test against POPRequirements.
            return ShipmentList.Exists(s => Convert.ToBoolean(s.POPRequirements & (int)requirement));
        }

        /// <summary>
        /// Prüft für den AutoMode
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public Boolean AutoModeRequires(StatusRequirements req)
        {
            // True when at least one shipment qualifies, under the same AUTO-mode rules.
            return AutoModeRequirements(req).Count > 0;
        }

        /// <summary>
        /// Gibt alle Sendungen zurück, bei denen die Eingabe der jeweiligen Req in den AutoModePods aktiv ist
        /// </summary>
        /// <param name="req"></param>
        public List<Shipment> AutoModeShipmentRequires(StatusRequirements req)
        {
            // Logs, then delegates to the shared selection.
            LogManagerBase.WriteToLog("Calculating the (merged) shipments needing this Requirement...");
            return AutoModeRequirements(req);
        }

        private List<Shipment> AutoModeRequirements(StatusRequirements req)
        {
            // Outside AUTO mode the list is empty, so callers fall back to their whole-stop
            // behaviour.
            if (DVDSubStatusListSelectedItem == null)
            {
                return new List<Shipment>();
            }
            if (!string.Equals(DVDSubStatusListSelectedItem.MatchCode, "AUTO"))
            {
                return new List<Shipment>();
            }
            if (ShipmentList == null)
            {
                return new List<Shipment>();
            }

            List<Shipment> res = new List<Shipment>();

            LogManagerBase.WriteToLog("Calculating Requirements for merged shipments (REQ=" + (int)req + ")...");

            foreach (Shipment s in ShipmentList)
            {
                if (s.ShipmentStatusList != null && s.ShipmentStatusList.Count > 0)
                {
                    // Only the first DVD status of each shipment counts, and its sub status is
                    // looked up in the cached DVD sub status list. Shipments without a DVD status,
                    // or with an unknown sub status, are left out.
                    ShipmentStatus ss = s.ShipmentStatusList.FirstOrDefault(ssx => ssx.StatusID.Equals("DVD"));
                    if (ss != null)
                    {
                        SubStatus sst = DataCacheManager.Current.ShipmentDeliveryDvdSubStatusList.FirstOrDefault(t => t.ID.Equals(ss.SubStatusID));
                        if (sst != null)
                        {
                            switch (req)
                            {
                                // The combined flag value adds no shipment.
                                case StatusRequirements.ReceiverCleartext | StatusRequirements.SignatureDigital: break;

                                case StatusRequirements.ReceiverCleartext:
                                    // Receiver cleartext and digital signature need both the sub
                                    // status flag and the shipment's POD bit. Delivery note
                                    // signature and picture need either one, and description needs
                                    // only the sub status flag.
                                    if (sst.ReceiverCleartextRequirement && Convert.ToBoolean(s.PODRequirements & (int)PODRequirements.ShipmentReceiverSignature))
                                    {
                                        res.Add(s);
                                    }
                                    break;

                                case StatusRequirements.SignatureDigital:
                                    if (sst.DigitalSignatureRequirement && Convert.ToBoolean(s.PODRequirements & (int)PODRequirements.ShipmentReceiverSignatureDigital))
                                    {
                                        res.Add(s);
                                    }
                                    break;

                                case StatusRequirements.SignatureDeliverynote:
                                    if (sst.PhysicalSignatureRequirement || Convert.ToBoolean(s.PODRequirements & (int)PODRequirements.ShipmentDeliveryNoteSignature))
                                    {
                                        res.Add(s);
                                    }
                                    break;

                                case StatusRequirements.PictureNeeded:
                                    if (sst.PhotoRequirement || Convert.ToBoolean(s.PODRequirements & (int)PODRequirements.ShipmentPhoto))
                                    {
                                        res.Add(s);
                                    }
                                    break;

                                case StatusRequirements.DescriptionRequired:
                                    if (sst.DescriptionRequirement)
                                    {
                                        res.Add(s);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
           
            return res;
        }

        #endregion //Proxy Functions

        #region "INotifyPropertyChanged"

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied first, so an unsubscribe between the null check and the call
            // cannot leave it null. SetSpecifiedProperty runs for each notified name, whether or
            // not anyone listens.
            PropertyChangedEventHandler handler = PropertyChanged;
            SetSpecifiedProperty(propertyName);
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion //INotifyPropertyChanged
    }
}

/*
 * Pages through the shipments of one stop for the signature and delivery-info screens. When the
 * caller passes a non-empty selection, that list is used; otherwise the stop's own ShipmentList is
 * used. Index is the shared cursor: SCurrent, Count, CountFormatted and ShipmentRecipient all read
 * it. ListTppt and HasRows expose the stop's package-type trades that have a delivered or received
 * quantity.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Core.ViewModel.DataService;
using Core.Resource;

namespace Core.ViewModel.Transportation
{
    /// <summary>
    /// VM for signature (one or many sigdig plugins) and deliveryinfo plugin
    /// </summary>
    public class VMShipmentDeliverySigDigInfo : VMEditorBase
    {
        /// <summary>
        /// Must be non-null whenever SelectedShipments is null or empty, because Count, SCurrent
        /// and CountFormatted then read its ShipmentList.
        /// </summary>
        public Stop StopCur;
        public List<Shipment> SelectedShipments;

        private int _Index = 0;
        public int Index
        {
            get { return _Index; }
            set
            {
                // Out-of-range values are dropped without notice, and Index keeps its old value;
                // with Count 3, setting 3 or -1 does nothing.
                if ((value < Count) && (value >= 0))
                {
                    _Index = value;
                    // Raises change notifications for every property derived from Index, so the
                    // bound view refreshes the shown shipment, counter and recipient text
                    // together.
                    RaisePropertyChanged("Index");
                    RaisePropertyChanged("SCurrent");
                    RaisePropertyChanged("CountFormatted");
                    RaisePropertyChanged("ShipmentRecipient");
                }
            }
        }


        public Shipment SCurrent
        {
            get
            {
                // A non-empty selection takes precedence over the stop's list; Count and
                // CountFormatted use the same test, so all three always refer to the same list.
                if (SelectedShipments != null && SelectedShipments.Count > 0)
                {
                    if ((!SelectedShipments.Any()) || (Index >= SelectedShipments.Count))
                    {
                        // Returns an empty Shipment instead of throwing when Index lies past the
                        // end, e.g. after the list shrank.
                        return new Shipment();
                    }
                    return SelectedShipments[Index];
                }
                else
                {
                    if (StopCur.ShipmentList.Count <= 0 || Index >= StopCur.ShipmentList.Count)
                    {
                        return new Shipment();
                    }
                    return StopCur.ShipmentList[Index];
                }
            }
        }

        public int Count
        {
            get
            {
                if (SelectedShipments != null && SelectedShipments.Count > 0)
                {
                    return SelectedShipments.Count;
                }
                else
                {
                    return StopCur.ShipmentList.Count;
                }
            }
        }

        public string CountFormatted
        {
            get
            {
                if (SelectedShipments != null && SelectedShipments.Count > 0)
                {
                    // Index is zero-based, so the first of four shipments shows as "1 / 4".
                    return (Index + 1) + " / " + SelectedShipments.Count;
                }
                else
                {
                    return (Index + 1) + " / " + StopCur.ShipmentList.Count;
                }
            }
        }

        public string ShipmentRecipient
        {
            get
            {
                return Common.Field_ShipmentReceiver + Environment.NewLine + SCurrent.ShipmentInfoInvolvedPartiesList;
            }
        }

        public List<TransportShipmentPackageTypeTraded> ListTppt
        {
            get
            {
                // Recomputed on every read, and HasRows calls it again.
                return StopCur.TransportPackageTypeTradedList.Where(s => s.QuantityDelivered > 0 || s.QuantityReceived > 0).ToList();
            }
        }

        public bool HasRows
        {
            get { return ListTppt.Count > 0; }
        }

        public VMShipmentDeliverySigDigInfo(Stop s, List<Shipment> selectedShipments){
            StopCur = s;
            SelectedShipments = selectedShipments;
        }

    }
}

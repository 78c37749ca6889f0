/*
 * Shows one shipment at a time for collo scanning at a stop. It pages through an explicit
 * selection of shipments or, when that selection is null or empty, through the shipments on the
 * current stop. Index is the cursor that every other property reads: SCurrent resolves it against
 * the active list, and the count, instruction, goods text and involved-party values are all
 * derived from that shipment and its routing type. Changing Index raises change notifications so
 * bound views refresh together.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Core.Resource;

namespace Core.ViewModel.Transportation
{
    public class VMShipmentColloScanInfo : VMEditorBase
    {
        #region Properties (7)
        private int _Index;
        public Core.ViewModel.DataService.Stop StopCur;
        public List<Core.ViewModel.DataService.Shipment> SelectedShipments;

        /// <summary>
        /// Writes outside 0..Count-1 are ignored without any notification. With 3 shipments,
        /// setting 3 or -1 keeps the current index; with an empty list no value is accepted.
        /// </summary>
        public int Index {
            get { return _Index; }
            set {
                if (value < this.Count && value >= 0) {
                    _Index = value;
                    this.RaisePropertyChanged("Index");
                    this.RaisePropertyChanged("SCurrent");
                    this.RaisePropertyChanged("CountFormatted");
                    this.RaisePropertyChanged("Info");
                    this.RaisePropertyChanged("InvolvedParty"); }
            }
        }

        public Core.ViewModel.DataService.Shipment SCurrent
        {
            get
            {
                // A non-empty selection takes priority over the stop's list. Count and
                // CountFormatted use the same test, so all three agree on which list is active.
                if (this.SelectedShipments != null && this.SelectedShipments.Count > 0)
                {
                    if (!this.SelectedShipments.Any() ||
                        this.Index >= this.SelectedShipments.Count)
                    {
                        // An out-of-range Index yields a fresh empty Shipment instead of throwing,
                        // so the derived properties always have an object to read.
                        return new DataService.Shipment();
                    } else {
                        return this.SelectedShipments[this.Index];
                    }
                } else {
                    // This branch reads StopCur.ShipmentList, so StopCur must be set whenever no
                    // selection was passed in.
                    if (this.StopCur.ShipmentList.Count <= 0 ||
                        this.Index >= this.StopCur.ShipmentList.Count)
                    {
                        return new DataService.Shipment();
                    }

                    return this.StopCur.ShipmentList[this.Index];
                }
            }
        }

        public int Count
        {
            get
            {
                    if(this.SelectedShipments != null && this.SelectedShipments.Count > 0)
                    {
                        return this.SelectedShipments.Count;
                    }

                return this.StopCur.ShipmentList.Count;
            }
        }

        public string CountFormatted
        {
            get
            {
                if (this.SelectedShipments != null && this.SelectedShipments.Count > 0)
                {
                    // Shows a one-based position, e.g. Index 0 of 4 shipments gives "1 / 4".
                    return (this.Index + 1) + " / " + this.SelectedShipments.Count;
                }else {
                return (this.Index + 1) + " / " + this.StopCur.ShipmentList.Count;
            }
            }
        }

        public string Info
        {
            get
            {
                // Without a goods description only the instruction is shown; otherwise the
                // description and the instruction appear on separate lines.
                if (string.IsNullOrEmpty(this.SCurrent.GoodsDescription))
                    return this.Instruction;

                return this.GoodsDescription + Environment.NewLine + this.Instruction;
            }
        }

        public string Instruction
        {
            get
            {
                // Pickups use the pickup instruction; every other routing type falls back to the
                // delivery instruction.
                if (this.SCurrent.RoutingTypeID == (int)DataService.RoutingTypeE.Pickup)
                {
                    return this.SCurrent.PickupInstruction;
                }
                else
                {
                    return this.SCurrent.DeliveryInstruction;
                }
            }
        }

        public string GoodsDescription
        {
            get
            {
                return this.SCurrent.GoodsDescription;
            }
        }

        public string InvolvedParty
        {
            get
            {
                // For pickups the unloading point is shown as the involved party, for all other
                // routing types the shipper.
                if (this.SCurrent.RoutingTypeID == (int)DataService.RoutingTypeE.Pickup)
                {
                    return this.SCurrent.ShipmentInfoUnloadingPointShort;
                }
                else
                {
                    return this.SCurrent.ShipmentInfoShipperShort;
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Stores both sources as given; Index starts at 0, so the first shipment of the active
        /// list is current.
        /// </summary>
        public VMShipmentColloScanInfo(Core.ViewModel.DataService.Stop s, List<Core.ViewModel.DataService.Shipment> selectedShipments)
        {
            StopCur = s;
            SelectedShipments = selectedShipments;
        }
    }
}

// Stands in for the data server of the Core programs: the unloading scan of the shipping menu
// (the collo scan, an unknown collo taken in with its routing (SPN), the shipment lookup,
// completion, another delivery carrier).
namespace MobileService
{
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>The collo status of an unloading scan.</summary>
        const string UnloadingScanStatus = "USC";

        /// <summary>The collo status of a collo taken in at unloading without papers.</summary>
        const string SpnStatus = "SPN";

        /// <summary>The transport status once its unloading scan is complete.</summary>
        const string UnloadingCompleteStatus = "UCP";

        /// <summary>
        /// ScanOrDuplicate: scans the collo of number off the transport (status USC; a second scan
        /// changes nothing) and answers it, or null when it is unknown. SpnInputRequired: takes the
        /// unknown collo in with the routing of colloScan (postal code, the shipment found) and
        /// the statuses USC and SPN. StoreOnly: stores the program's edits of colloScan. The
        /// shipment info carries as 7th and 8th part the number and licence of the transport the
        /// shipment was sent on when that is another one.
        /// </summary>
        public ColloScan ColloUnloadingScan(string sessionID, int transportID, string number, ColloScan colloScan, int? printerID, out List<string> printLabel, out string shipmentInfo, out string transportInfo, out string packageTypeInfo, ColloScanMode mode, int? LocationGateID)
        {
            var session = GetSession(sessionID);
            var transport = transportID == 0 ? null : data.FindTransport(transportID);
            if (transportID != 0 && transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            CheckGate(LocationGateID);

            printLabel = new List<string>();
            shipmentInfo = "";
            transportInfo = transport == null ? "" : data.TransportInfo(transport, UnloadingScanStatus);
            packageTypeInfo = "";
            int? reference = transport == null ? (int?)null : transport.ID;

            ShippingCollo collo;
            if (mode == ColloScanMode.StoreOnly)
            {
                collo = data.TakeEdits(colloScan);
                if (colloScan.IsDamaged && !ServiceData.HasStatus(collo, "DMG", null))
                    data.AddColloStatus(collo, "DMG", colloScan.DamagedSubStatusID, reference, null, null, session);
            }
            else
            {
                if (string.IsNullOrEmpty(number))
                    throw new ServiceFault("No collo number given.");
                collo = data.FindCollo(number);
                if (collo == null && mode != ColloScanMode.SpnInputRequired)
                    return null;
                if (collo == null)
                {
                    if (colloScan == null || string.IsNullOrEmpty(colloScan.PostalCode))
                        throw new ServiceFault("Collo " + number + " needs a postal code.");
                    var shipment = colloScan.ShipmentID == null ? null : data.FindShipment(colloScan.ShipmentID.Value);
                    collo = new ShippingCollo { ID = data.NextColloID(), ShipmentID = shipment == null ? (int?)null : shipment.ID, UnloadingPointAddressPostalCode = colloScan.PostalCode };
                    collo.DisplayNumber = number;
                    data.Colli.Add(collo);
                }
                if (!ServiceData.HasStatus(collo, UnloadingScanStatus, reference))
                    data.AddColloStatus(collo, UnloadingScanStatus, null, reference, null, null, session);
                if (mode == ColloScanMode.SpnInputRequired && colloScan.SetSpnStatus && !ServiceData.HasStatus(collo, SpnStatus, reference))
                    data.AddColloStatus(collo, SpnStatus, null, reference, colloScan.PostalCode + " " + colloScan.CountryID, null, session);
                if (colloScan != null && colloScan.PrintLabel)
                    printLabel = LabelsOnScan(collo, printerID);
            }

            shipmentInfo = UnloadingShipmentInfo(collo, transportID);
            if (transport != null)
                transportInfo = data.TransportInfo(transport, UnloadingScanStatus);
            return data.ToColloScan(collo);
        }

        string UnloadingShipmentInfo(Collo collo, int transportID)
        {
            var info = data.ShipmentInfo(collo, UnloadingScanStatus, transportID);
            var shipment = data.FindShipment(collo.ShipmentID);
            var sentOn = shipment == null || shipment.TransportID == transportID || transportID == 0 ? null : data.FindTransport(shipment.TransportID);
            return info + "|" + (sentOn == null ? "" : sentOn.Number) + "|" + (sentOn == null ? "" : sentOn.LicenceNumber1);
        }

        /// <summary>
        /// The shipment of the number, with its colli, or null.
        /// </summary>
        public Shipment ColloUnloadingScanLookupShipment(string sessionID, int transportID, string shipmentNumber)
        {
            GetSession(sessionID);
            var shipment = data.FindShipment(shipmentNumber);
            return shipment == null ? null : data.ToClient(shipment);
        }

        /// <summary>
        /// Closes the unloading scan of the transport (status UCP).
        /// </summary>
        public void ColloUnloadingScanTransportComplete(string sessionID, int transportID)
        {
            GetSession(sessionID);
            var transport = data.FindTransport(transportID);
            if (transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            data.AddTransportStatus(transport, UnloadingCompleteStatus);
        }

        /// <summary>
        /// Gives the collo another delivery carrier and relation; the shipment info comes back new.
        /// </summary>
        public void ChangeDeliveryCarrier(string sessionID, int colloID, int carrierID, int relationID, out string shipmentInfo)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloID);
            if (collo == null)
                throw new ServiceFault("Collo " + colloID + " is unknown.");
            var carrier = data.Carriers.FirstOrDefault(c => c.ID == carrierID);
            if (carrier == null)
                throw new ServiceFault("Carrier " + carrierID + " is unknown.");
            collo.DeliveryCarrier = carrier;
            collo.DeliveryRelation = data.Relations.FirstOrDefault(r => r.ID == relationID) ?? collo.DeliveryRelation;
            var scan = collo.ColloStatusList == null ? null : collo.ColloStatusList.LastOrDefault(s => s.StatusID == UnloadingScanStatus);
            shipmentInfo = UnloadingShipmentInfo(collo, scan == null || scan.ReferenceID == null ? 0 : scan.ReferenceID.Value);
        }
    }
}

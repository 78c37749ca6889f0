// Stands in for the data server of the Core programs: the loading scan of the shipping menu
// (carriers and transports to load, the collo scan, completion and its totals, the package types
// traded, the collo-based loading scan).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>The collo status of a loading scan.</summary>
        const string LoadingScanStatus = "LORRILIA";

        /// <summary>The transport status once its loading scan is complete.</summary>
        const string LoadingCompleteStatus = "LCP";

        /// <summary>
        /// The carriers that have a transport still open: its current status is none of the
        /// '|'-separated statusList.
        /// </summary>
        public List<CarrierG> CarrierOpenTransportGetList(string sessionID, string statusList)
        {
            GetSession(sessionID);
            var closing = (statusList ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            var carrierIDs = data.Transports.Where(t => !closing.Contains(ServiceData.CurrentStatusID(t))).Select(t => t.CarrierID).Distinct().ToList();
            return data.Carriers.Where(c => carrierIDs.Contains(c.ID)).OrderBy(c => c.Name).ToList();
        }

        /// <summary>
        /// The carrier's (carrierID 0: every carrier's) transports not yet complete for the mode
        /// ("Loading" or "Unloading"). A searchString "|number" gives the transports of that
        /// collo's shipment; any other search string must be part of the transport number or
        /// licence number.
        /// </summary>
        public List<Transport> TransportGetListForLoadUnloadScan(string sessionID, int carrierID, string mode, string searchString)
        {
            GetSession(sessionID);
            var complete = mode == "Unloading" ? UnloadingCompleteStatus : LoadingCompleteStatus;
            var transports = data.Transports.Where(t => (carrierID == 0 || t.CarrierID == carrierID) && ServiceData.CurrentStatusID(t) != complete);
            if (!string.IsNullOrEmpty(searchString) && searchString.StartsWith("|"))
            {
                var collo = data.FindCollo(searchString.Substring(1));
                var shipment = collo == null ? null : data.FindShipment(collo.ShipmentID);
                transports = transports.Where(t => shipment != null && t.ID == shipment.TransportID);
            }
            else if (!string.IsNullOrEmpty(searchString))
            {
                transports = transports.Where(t => (t.Number ?? "").IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0
                                                   || (t.LicenceNumber1 ?? "").IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            return transports.ToList();
        }

        /// <summary>
        /// The transport of transport.Number, or null; for the tour start its shipment list is
        /// queued for the device.
        /// </summary>
        public Transport TransportGetByNumber(string sessionID, Transport transport, bool includeResourcePackageInstance, string mode)
        {
            var session = GetSession(sessionID);
            var found = transport == null ? null : data.FindTransport(transport.Number);
            // The tour start fetches its transport so ("Drayage"): its shipments go to the device.
            if (found != null && mode == "Drayage")
            {
                data.StateOf(found.ID).Started = DateTime.UtcNow;
                data.QueueShipmentList(found, session.Device);
            }
            return found;
        }

        /// <summary>
        /// ReadOnly: scans the collo of number onto the transport (status LORRILIA) and answers it;
        /// WriteOnly: stores the program's edits of colloScan. The out values tell the shipment
        /// ("number|postal code|relation|recipient|shipper|loaded/total"), the transport's loaded
        /// colli, and the number of the transport the collo's shipment belongs on when that is
        /// another one. An unknown collo answers null.
        /// </summary>
        public ColloScan ColloLoadingScan(string sessionID, int transportID, string number, ColloScan colloScan, int? printerID, out List<string> printLabel, out string shipmentInfo, out string transportInfo, ColloScanMode mode, int? LocationGateID, out string differentTransportNumber)
        {
            var session = GetSession(sessionID);
            var transport = data.FindTransport(transportID);
            if (transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            CheckGate(LocationGateID);

            printLabel = new List<string>();
            shipmentInfo = "";
            transportInfo = data.TransportInfo(transport, LoadingScanStatus);
            differentTransportNumber = "";

            ShippingCollo collo;
            if (mode == ColloScanMode.WriteOnly)
            {
                collo = data.TakeEdits(colloScan);
            }
            else
            {
                collo = data.FindCollo(number) ?? (colloScan != null && colloScan.ID != null ? data.FindCollo(colloScan.ID.Value) : null);
                if (collo == null)
                    return null;
                if (!ServiceData.HasStatus(collo, LoadingScanStatus, transportID))
                    data.AddColloStatus(collo, LoadingScanStatus, null, transportID, null, null, session);
                printLabel = LabelsOnScan(collo, printerID);
            }

            var shipment = data.FindShipment(collo.ShipmentID);
            if (shipment != null && shipment.TransportID != transportID)
            {
                var other = data.FindTransport(shipment.TransportID);
                differentTransportNumber = other == null ? "" : other.Number;
            }
            shipmentInfo = data.ShipmentInfo(collo, LoadingScanStatus, transportID);
            transportInfo = data.TransportInfo(transport, LoadingScanStatus);
            return data.ToColloScan(collo);
        }

        /// <summary>
        /// Closes the loading scan of the transport (status LCP).
        /// </summary>
        public void ColloLoadingScanTransportComplete(string sessionID, int transportID)
        {
            GetSession(sessionID);
            var transport = data.FindTransport(transportID);
            if (transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            data.AddTransportStatus(transport, LoadingCompleteStatus);
        }

        /// <summary>
        /// The totals of the transport's scan with the statuses of statiToFilter:
        /// "shipments on it|shipments scanned|colli on it|colli scanned|colli damaged|colli SPN".
        /// </summary>
        public string TransportGetCompleteInfo(string sessionID, int transportID, string statiToFilter)
        {
            GetSession(sessionID);
            var transport = data.FindTransport(transportID);
            if (transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            var stati = (statiToFilter ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            Func<Collo, bool> scanned = c => stati.Any(s => ServiceData.HasStatus(c, s, transportID));

            var shipments = data.ShipmentsOf(transport).ToList();
            var colli = shipments.SelectMany(data.ColliOf).ToList();
            var scannedOnTransport = data.Colli.Where(scanned).ToList();
            return string.Join("|", new object[]
            {
                shipments.Count,
                shipments.Count(s => data.ColliOf(s).Any(scanned)),
                colli.Count,
                colli.Count(scanned),
                scannedOnTransport.Count(c => ServiceData.HasStatus(c, "DMG", null)),
                scannedOnTransport.Count(c => ServiceData.HasStatus(c, SpnStatus, transportID)),
            });
        }

        /// <summary>
        /// The transport's shipments that still have colli without a status of stati, with the
        /// numbers of those colli.
        /// </summary>
        public List<ShipmentSummary> GetInfoOverStatiToShipmentSummary(string sessionID, int? transportID, string stati)
        {
            GetSession(sessionID);
            var transport = transportID == null ? null : data.FindTransport(transportID.Value);
            if (transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            var statusIDs = (stati ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            var result = new List<ShipmentSummary>();
            foreach (var shipment in data.ShipmentsOf(transport))
            {
                var missing = data.ColliOf(shipment).Where(c => !statusIDs.Any(s => ServiceData.HasStatus(c, s, transport.ID))).ToList();
                if (missing.Count == 0)
                    continue;
                var relation = shipment.DeliveryRelationID == null ? null : data.Relations.FirstOrDefault(r => r.ID == shipment.DeliveryRelationID);
                result.Add(new ShipmentSummary
                {
                    Number = shipment.Number,
                    RelationName = relation == null ? null : relation.Name,
                    OUShipperAddress = shipment.OUShipperAddress,
                    OUUnloadingPointAddress = shipment.OUUnloadingPointAddress ?? shipment.OURecipientAddress,
                    ColloNumberList = missing.Select(c => c.DisplayNumber).ToList(),
                });
            }
            return result;
        }

        /// <summary>
        /// The reusable package types counted on the colli scanned onto the transport with the
        /// status, summed per package type.
        /// </summary>
        public List<TransportPackageTypeTradedInfo> PackageTypeGetListByTransport(int transportID, string statusID)
        {
            if (data.FindTransport(transportID) == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            return data.Colli.Where(c => ServiceData.HasStatus(c, statusID, transportID) && c.ColloPackageTypeList != null)
                .SelectMany(c => c.ColloPackageTypeList)
                .GroupBy(p => p.PackageTypeID)
                .Select(g => new TransportPackageTypeTradedInfo { ID = g.Key, Anzahl = g.Sum(p => p.Quantity) })
                .Where(p => p.Anzahl > 0)
                .ToList();
        }

        /// <summary>
        /// The collo-based loading scan, first step: the collo of number, taken in as a new collo
        /// on no shipment when it is unknown and mode is CheckingAndCreate (status SCN when isSCN).
        /// Save stores the program's edits of colloScan on the collo of its ID.
        /// </summary>
        public ColloScan ColloScanIndependent(string sessionID, string number, ColloScan colloScan, out string shipmentInfo, ColloScanMode mode, bool isSCN)
        {
            var session = GetSession(sessionID);
            ShippingCollo collo;
            if (mode == ColloScanMode.Save)
            {
                collo = data.TakeEdits(colloScan);
            }
            else
            {
                if (string.IsNullOrEmpty(number))
                    throw new ServiceFault("No collo number given.");
                collo = data.FindCollo(number);
                if (collo == null)
                {
                    if (mode != ColloScanMode.CheckingAndCreate)
                        throw new ServiceFault("Collo " + number + " is unknown.");
                    collo = new ShippingCollo { ID = data.NextColloID() };
                    collo.DisplayNumber = number;
                    data.Colli.Add(collo);
                }
            }
            if (isSCN)
                data.AddColloStatus(collo, "SCN", null, null, null, null, session);
            var shipment = data.FindShipment(collo.ShipmentID);
            shipmentInfo = shipment == null ? "" : data.ShipmentInfo(collo, "SCN", 0);
            return data.ToColloScan(collo);
        }

        /// <summary>
        /// The collo-based loading scan, second step: loads the collo onto the transport of the
        /// number; false when there is no such transport.
        /// </summary>
        public bool ColloTransportLoadingScan(string sessionID, int colloid, string transportnumber)
        {
            var session = GetSession(sessionID);
            var collo = data.FindCollo(colloid);
            if (collo == null)
                throw new ServiceFault("Collo " + colloid + " is unknown.");
            var transport = data.FindTransport(transportnumber);
            if (transport == null)
                return false;
            data.AddColloStatus(collo, LoadingScanStatus, null, transport.ID, null, null, session);
            return true;
        }

        /// <summary>
        /// The locations whose code or name is the filter parameter LocationCode, only gates when
        /// the filter asks for in or out bins, sorted by ID; skip and top (0: all) page them.
        /// </summary>
        public List<Location> LocationQuery(string sessionID, string include, string filterExpression, List<FilterParameter> filterParams, int skip, int top, string sortExpression, out int numberOfRecords)
        {
            GetSession(sessionID);
            var code = (filterParams ?? new List<FilterParameter>()).Where(p => p.Name == "LocationCode").Select(p => p.Value as string).FirstOrDefault();
            var gatesOnly = filterExpression != null && filterExpression.Contains("it.Bin.IsIn or it.Bin.IsOut");
            var found = data.Locations.Where(l => (code == null || string.Equals(l.Code, code, StringComparison.OrdinalIgnoreCase) || string.Equals(l.Name, code, StringComparison.OrdinalIgnoreCase))
                                                  && (!gatesOnly || l.IsGate)).OrderBy(l => l.ID).ToList();
            numberOfRecords = found.Count;
            return found.Skip(skip).Take(top > 0 ? top : found.Count).ToList();
        }

        /// <summary>
        /// A gate given must be a known gate.
        /// </summary>
        void CheckGate(int? locationGateID)
        {
            if (locationGateID != null && locationGateID > 0 && !data.Locations.Any(l => l.ID == locationGateID && l.IsGate))
                throw new ServiceFault("Gate " + locationGateID + " is unknown.");
        }

        /// <summary>
        /// The transport label of a scanned collo that has none printed yet, when a printer is given.
        /// </summary>
        List<string> LabelsOnScan(Collo collo, int? printerID)
        {
            if (printerID == null || collo.TransportLabelPrinted)
                return new List<string>();
            return TransportLabels(printerID.Value, new List<int> { collo.ID });
        }
    }
}

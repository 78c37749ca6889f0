// Stands in for the data server of the Core programs: the scan station of the shipping menu
// (a collo's data with its shipment, and saving what the station measured and entered).
namespace MobileService
{
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The collo of colloCode (none when it is unknown) with its shipment (an empty shipment
        /// for a collo on none); its transport label when a printer is given and it has none yet.
        /// </summary>
        public ScanStationGetDataResult ScanStationGetData(string sessionID, string colloCode, int? printerID, out List<string> printLabel)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloCode);
            var shipment = collo == null ? null : data.FindShipment(collo.ShipmentID);
            printLabel = collo == null ? new List<string>() : LabelsOnScan(collo, printerID);
            return new ScanStationGetDataResult
            {
                Collo = collo == null ? null : data.ToClient(collo),
                Shipment = shipment == null ? new Shipment { OURecipient = new OrgUnit() } : data.ToClient(shipment),
            };
        }

        /// <summary>
        /// Stores the collo's package type, package types counted and measures, and the shipment's
        /// recipient country and postal code and dispatch type; the collo gets the status SCN.
        /// A collo of ID 0 (a number the station did not know) is taken in under its number, on a
        /// new shipment. Answers the collo's ID.
        /// </summary>
        public int ScanStationSave(string sessionID, Shipment shipment, Collo collo, int? printerID, out List<string> printLabel)
        {
            var session = GetSession(sessionID);
            var stored = collo == null ? null : data.FindCollo(collo.ID);
            if (stored == null && collo != null && collo.ID == 0 && !string.IsNullOrEmpty(collo.DisplayNumber) && data.FindCollo(collo.DisplayNumber) == null)
            {
                var newShipment = new Shipment { ID = data.Shipments.Select(s => s.ID).DefaultIfEmpty(0).Max() + 1, OURecipient = new OrgUnit() };
                newShipment.Number = "S-" + newShipment.ID;
                data.Shipments.Add(newShipment);
                stored = new ShippingCollo { ID = data.NextColloID(), DisplayNumber = collo.DisplayNumber, ShipmentID = newShipment.ID };
                data.Colli.Add(stored);
            }
            if (stored == null)
                throw new ServiceFault("Collo " + (collo == null ? "" : collo.ID.ToString()) + " is unknown.");
            if (shipment != null && shipment.DispatchTypeID != null && !data.DispatchTypes.Any(d => d.ID == shipment.DispatchTypeID))
                throw new ServiceFault("Dispatch type " + shipment.DispatchTypeID + " is unknown.");

            stored.PackageTypeID = collo.PackageTypeID;
            stored.ColloPackageTypeList = collo.ColloPackageTypeList;
            stored.QtyPackageType = collo.QtyPackageType;
            stored.Length = collo.Length;
            stored.Width = collo.Width;
            stored.Height = collo.Height;
            stored.Weight = collo.Weight;

            var storedShipment = data.FindShipment(stored.ShipmentID);
            if (storedShipment != null && shipment != null)
            {
                if (shipment.OURecipientAddress != null)
                {
                    if (storedShipment.OURecipientAddress == null)
                        storedShipment.OURecipientAddress = new Address();
                    storedShipment.OURecipientAddress.CountryID = shipment.OURecipientAddress.CountryID;
                    storedShipment.OURecipientAddress.PostalCode = shipment.OURecipientAddress.PostalCode;
                }
                storedShipment.DispatchTypeID = shipment.DispatchTypeID;
            }
            data.AddColloStatus(stored, "SCN", null, null, null, null, session);
            printLabel = LabelsOnScan(stored, printerID);
            return stored.ID;
        }
    }
}

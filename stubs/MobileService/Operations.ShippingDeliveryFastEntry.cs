// Stands in for the data server of the Core programs: the delivery fast entry of the shipping
// menu (by collo, by shipment with its sign code, by the reference of a file exchange).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>The collo status of a delivery.</summary>
        const string DeliveredStatus = "DVD";

        /// <summary>
        /// The collo of colloCode (on the shipment, for a shipmentID above 0), or null.
        /// </summary>
        public Collo ColloLookup(String sessionID, string colloCode, int shipmentID)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloCode);
            if (collo == null || shipmentID > 0 && collo.ShipmentID != shipmentID)
                return null;
            return data.ToClient(collo);
        }

        /// <summary>
        /// The collo of the ID, or null.
        /// </summary>
        public Collo ColloLoadDetails(string sessionID, int colloID)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloID);
            return collo == null ? null : data.ToClient(collo);
        }

        /// <summary>
        /// Books the delivery of the shipment's colli sent (a collo without ID stands for all the
        /// shipment's colli): each takes the package type, measures and goods flags sent, and the
        /// status DVD, and DMG (with the sub status above 0) when isDamaged; the package types
        /// counted go to the first. A sign code sent on an order position is kept on the shipment.
        /// Answers the shipment's ID.
        /// </summary>
        public int ShipmentSaveDeliveryFastEntry(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription)
        {
            Deliver(GetSession(sessionID), shipment, isDamaged, damageSubStatusID, damageDescription);
            return shipment.ID;
        }

        /// <summary>
        /// As ShipmentSaveDeliveryFastEntry, and answers the transport labels of the colli delivered for the printer.
        /// </summary>
        public List<string> ShipmentSaveDeliveryFastEntryPrintLabel(string sessionID, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription, int printerID)
        {
            var colli = Deliver(GetSession(sessionID), shipment, isDamaged, damageSubStatusID, damageDescription);
            return TransportLabels(printerID, colli.Select(c => c.ID).ToList());
        }

        List<Collo> Deliver(Session session, Shipment shipment, bool isDamaged, int damageSubStatusID, string damageDescription)
        {
            var stored = shipment == null ? null : data.FindShipment(shipment.ID);
            if (stored == null)
                throw new ServiceFault("Shipment " + (shipment == null ? "" : shipment.ID.ToString()) + " is unknown.");
            if (shipment.ColloList == null || shipment.ColloList.Count == 0)
                throw new ServiceFault("Shipment " + stored.Number + ": no collo to deliver.");

            var delivered = new List<Collo>();
            foreach (var sent in shipment.ColloList)
            {
                var colli = sent.ID > 0 ? new List<ShippingCollo> { data.FindCollo(sent.ID) } : data.ColliOf(stored).ToList();
                if (colli.Any(c => c == null || c.ShipmentID != stored.ID))
                    throw new ServiceFault("Collo " + (sent.DisplayNumber ?? sent.ID.ToString()) + " is not on shipment " + stored.Number + ".");
                foreach (var collo in colli)
                {
                    if (!string.IsNullOrEmpty(sent.PackageTypeID) && sent.PackageTypeID != "0")
                        collo.PackageTypeID = sent.PackageTypeID;
                    collo.Length = sent.Length ?? collo.Length;
                    collo.Width = sent.Width ?? collo.Width;
                    collo.Height = sent.Height ?? collo.Height;
                    collo.Weight = sent.Weight ?? collo.Weight;
                    collo.DangerousGoods = sent.DangerousGoods;
                    collo.NarcotigGood = sent.NarcotigGood;
                    data.AddColloStatus(collo, DeliveredStatus, null, null, null, null, session);
                    if (isDamaged)
                        data.AddColloStatus(collo, "DMG", damageSubStatusID > 0 ? damageSubStatusID : (int?)null, null, damageDescription, null, session);
                }
                if (colli.Count > 0)
                    colli[0].ColloPackageTypeList = sent.ColloPackageTypeList;
                delivered.AddRange(colli);
            }
            if (shipment.ShipmentOrderPosList != null && shipment.ShipmentOrderPosList.Count > 0)
                stored.ShipmentOrderPosList = shipment.ShipmentOrderPosList;
            return delivered;
        }

        /// <summary>
        /// The shipment (with its colli) that the file exchange of the group announced under the reference.
        /// </summary>
        public Shipment ShipmentGetDataFromFileExchange(string sessionID, string reference, string groupName)
        {
            GetSession(sessionID);
            if (string.IsNullOrEmpty(reference))
                throw new ServiceFault("No reference given.");
            var entry = data.FileExchangeShipments.FirstOrDefault(f => string.Equals(f.Reference, reference, StringComparison.OrdinalIgnoreCase)
                                                                      && (string.IsNullOrEmpty(groupName) || f.GroupName == groupName));
            var shipment = entry == null ? null : data.FindShipment(entry.ShipmentNumber);
            if (shipment == null)
                throw new ServiceFault("No shipment was announced under " + reference + ".");
            return data.ToClient(shipment);
        }

        /// <summary>
        /// The shipment of the number, with its colli, or null.
        /// </summary>
        public Shipment ShipmentLoadDeliveryFastEntryDetails(string sessionID, string shipmentNumber)
        {
            GetSession(sessionID);
            var shipment = data.FindShipment(shipmentNumber);
            return shipment == null ? null : data.ToClient(shipment);
        }
    }
}

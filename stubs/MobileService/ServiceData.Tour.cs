// Stands in for the data server of the Core programs: the tours it plans (transports of a
// relation with their shipments and colli) and what it keeps of them as they are driven.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;
    using Core.ViewModel.DataService;

    /// <summary>
    /// The state of a transport on the server: prepared, started (with mileage and licence), loaded
    /// (loading scan complete), ended.
    /// </summary>
    public class TransportState
    {
        public int TransportID { get; set; }
        public bool Prepared { get; set; }
        public DateTime? Started { get; set; }
        public DateTime? Ended { get; set; }
        public bool LoadingScanComplete { get; set; }
        public List<string> ShipmentListSentTo { get; set; } = new List<string>();
    }

    public partial class ServiceData
    {
        /// <summary>The shipments of the planned tours; TransportID names the transport they are on.</summary>
        public List<Shipment> TourShipments { get; set; } = new List<Shipment>();

        public List<TransportState> TransportStates { get; set; } = new List<TransportState>();

        public TransportState StateOf(int transportID)
        {
            var state = TransportStates.FirstOrDefault(s => s.TransportID == transportID);
            if (state == null)
            {
                state = new TransportState { TransportID = transportID };
                TransportStates.Add(state);
            }
            return state;
        }

        /// <summary>
        /// The shipment list of the transport as the device takes it in (a replication "ShipmentList",
        /// each shipment to insert), queued once for the device.
        /// </summary>
        public void QueueShipmentList(Transport transport, Device device)
        {
            var state = StateOf(transport.ID);
            var key = device == null ? "" : device.ID.ToString();
            if (state.ShipmentListSentTo.Contains(key))
                return;
            var shipments = TourShipments.Where(s => s.TransportID == transport.ID).ToList();
            foreach (var shipment in shipments)
                shipment.Operation = "Insert";
            var writer = new StringWriter();
            new XmlSerializer(typeof(List<Shipment>), "").Serialize(writer, shipments);
            var xml = writer.ToString();
            xml = xml.Substring(xml.IndexOf("?>", StringComparison.Ordinal) + 2).Trim();
            ReplicationsForDevice.Add(new Replication { ID = NextReplicationID(), Type = "ShipmentList", Direction = "ToDevice", Data = xml, Device = device });
            state.ShipmentListSentTo.Add(key);
        }

        public Shipment FindTourShipment(int shipmentID)
        {
            var shipment = TourShipments.FirstOrDefault(s => s.ID == shipmentID);
            if (shipment == null)
                throw new ServiceFault("Shipment " + shipmentID + " is unknown.");
            return shipment;
        }

        public Collo FindTourCollo(int colloID, out Shipment shipment)
        {
            foreach (var s in TourShipments)
            {
                var collo = s.ColloList == null ? null : s.ColloList.FirstOrDefault(c => c.ID == colloID);
                if (collo != null)
                {
                    shipment = s;
                    return collo;
                }
            }
            throw new ServiceFault("Collo " + colloID + " is unknown.");
        }
    }
}

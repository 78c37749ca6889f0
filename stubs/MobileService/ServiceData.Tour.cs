// Stands in for the data server of the Core programs: the state of the tours it plans (transports
// of a relation with their shipments and colli, in Transports, Shipments and Colli) as they are
// driven, and the shipment list it sends a tour's device.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using Core.ViewModel.DataService;

    /// <summary>
    /// The state of a tour's transport on the server: prepared, started, ended, and the devices
    /// its shipment list went to.
    /// </summary>
    public class TransportState
    {
        public int TransportID { get; set; }
        public bool Prepared { get; set; }
        public DateTime? Started { get; set; }
        public DateTime? Ended { get; set; }
        public List<string> ShipmentListSentTo { get; set; } = new List<string>();
    }

    public partial class ServiceData
    {
        public List<TransportState> TransportStates { get; set; } = new List<TransportState>();

        /// <summary>The means of payment a driver may take cash on delivery in.</summary>
        public List<CashOnDeliveryMeansOfPayment> CashOnDeliveryMeansOfPayments { get; set; } = new List<CashOnDeliveryMeansOfPayment>();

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
            var shipments = ShipmentsOf(transport).Select(ToDevice).ToList();
            var writer = new StringWriter();
            new XmlSerializer(typeof(List<Shipment>), "").Serialize(writer, shipments);
            var xml = writer.ToString();
            xml = xml.Substring(xml.IndexOf("?>", StringComparison.Ordinal) + 2).Trim();
            ReplicationsForDevice.Add(new Replication { ID = NextReplicationID(), Type = "ShipmentList", Direction = "ToDevice", Data = xml, Device = device });
            state.ShipmentListSentTo.Add(key);
        }

        /// <summary>
        /// The shipment as the tour takes it in: to insert, with its colli, each with its number, the
        /// code of its label ("00" + its number) and its statuses so far.
        /// </summary>
        Shipment ToDevice(Shipment shipment)
        {
            var serializer = new XmlSerializer(typeof(Shipment));
            var text = new StringWriter();
            serializer.Serialize(text, shipment);
            var copy = (Shipment)serializer.Deserialize(new StringReader(text.ToString()));
            copy.Operation = "Insert";
            copy.ColloList = new System.ComponentModel.BindingList<Collo>(ColliOf(shipment).Select(c =>
            {
                var collo = ToClient(c);
                collo.ColloCodeList = new List<ColloCode> { new ColloCode { Code = "00" + c.DisplayNumber } };
                collo.ColloStatusList = c.ColloStatusList ?? new List<ColloStatus>();
                return collo;
            }).ToList());
            return copy;
        }
   
        /// <summary>
        /// Takes in the delivery and pickup results a tour's device replicates, the shipments of
        /// its offline loading scan (a "ShipmentList") and the colli of its offline scan (a
        /// "ColloListOSC"): the statuses of each shipment and of its colli the server has not yet
        /// are added to them, so the next query shows the stop done or loaded; an offline-scanned
        /// collo the server does not know is taken in as a new collo.
        /// </summary>
        public void ApplyTourResults(Replication replication)
        {
            var type = replication.Type == "ShipmentDeliveryResultList" ? typeof(ShipmentDeliveryResult)
                : replication.Type == "ShipmentPickupResultList" ? typeof(ShipmentPickupResult)
                : replication.Type == "ShipmentList" ? typeof(Shipment)
                : replication.Type == "ColloListOSC" ? typeof(Collo) : null;
            if (type == null || string.IsNullOrEmpty(replication.Data))
                return;
            var document = new XmlDocument();
            document.LoadXml(replication.Data);
            var elements = document.DocumentElement.ChildNodes.OfType<XmlElement>();
            // The offline scan queues its colli as one list.
            if (type == typeof(Collo))
                elements = elements.SelectMany(list => list.ChildNodes.OfType<XmlElement>()).ToList();
            foreach (var element in elements)
            {
                var result = new XmlSerializer(type, new XmlRootAttribute(element.LocalName) { Namespace = element.NamespaceURI }).Deserialize(new XmlNodeReader(element));
                var loaded = result as Shipment;
                if (loaded != null)
                    result = new ShipmentPickupResult { ShipmentID = loaded.ID, ShipmentStatusList = loaded.ShipmentStatusList, ColloList = loaded.ColloList };
                var scanned = result as Collo;
                if (scanned != null)
                {
                    var known = FindCollo(scanned.DisplayNumber);
                    if (known == null)
                    {
                        known = new ShippingCollo { ID = NextColloID(), DisplayNumber = scanned.DisplayNumber };
                        Colli.Add(known);
                    }
                    scanned.ID = known.ID;
                    result = new ShipmentPickupResult { ShipmentID = known.ShipmentID ?? 0, ColloList = new System.ComponentModel.BindingList<Collo> { scanned } };
                }
                var delivery = result as ShipmentDeliveryResult;
                var pickup = result as ShipmentPickupResult;
                var shipment = FindShipment(delivery != null ? delivery.ShipmentID : pickup.ShipmentID);
                if (shipment == null && scanned == null)
                    continue;
                foreach (var status in (shipment == null ? null : delivery != null ? delivery.ShipmentStatusList : pickup.ShipmentStatusList) ?? new List<ShipmentStatus>())
                {
                    if (shipment.ShipmentStatusList == null)
                        shipment.ShipmentStatusList = new List<ShipmentStatus>();
                    if (shipment.ShipmentStatusList.Any(st => st.StatusID == status.StatusID && st.StatusDate == status.StatusDate))
                        continue;
                    shipment.ShipmentStatusList.Add(status);
                    shipment.ShipmentStatusCurrent = status;
                }
                var colli = (delivery != null ? delivery.ColloList : pickup.ColloList) ?? new System.ComponentModel.BindingList<Collo>();
                var colloStatuses = (delivery != null && delivery.ColloStatusList != null ? delivery.ColloStatusList : new List<ColloStatus>())
                    .Concat(colli.Where(c => c.ColloStatusList != null).SelectMany(c => c.ColloStatusList.Select(st => { st.ColloID = c.ID; return st; })));
                foreach (var status in colloStatuses)
                {
                    var collo = FindCollo(status.ColloID);
                    if (collo == null)
                        continue;
                    if (collo.ColloStatusList == null)
                        collo.ColloStatusList = new List<ColloStatus>();
                    if (!collo.ColloStatusList.Any(st => st.StatusID == status.StatusID && st.StatusDate == status.StatusDate))
                        collo.ColloStatusList.Add(status);
                }
            }
        }
    }
}

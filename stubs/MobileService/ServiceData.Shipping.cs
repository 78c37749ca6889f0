// Stands in for the data server of the Core programs: the shipping data (carriers, shipments,
// colli, gates and receipt locations, articles), loaded from MobileService.data.shipping.json,
// and what the shipping operations share.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class ServiceData
    {
        public List<CarrierG> Carriers { get; set; } = new List<CarrierG>();

        /// <summary>
        /// Per carrier ID: whether the unloading scan asks for a warehouse location ("required",
        /// "optional" or "none", the default).
        /// </summary>
        public Dictionary<int, string> CarrierUnloadingScanLocationModes { get; set; } = new Dictionary<int, string>();

        /// <summary>
        /// The shipments; each is on the transport of its TransportID. Their colli are in Colli.
        /// </summary>
        public List<Shipment> Shipments { get; set; } = new List<Shipment>();

        /// <summary>
        /// The colli, by DisplayNumber; ShipmentID 0 for one on no shipment. Their statuses are
        /// kept in ColloStatusList (ReferenceID: the transport of a loading or unloading scan).
        /// </summary>
        public List<ShippingCollo> Colli { get; set; } = new List<ShippingCollo>();

        public List<Location> Locations { get; set; } = new List<Location>();
        public List<Article> Articles { get; set; } = new List<Article>();
        public List<Country> Countries { get; set; } = new List<Country>();
        public List<DispatchType> DispatchTypes { get; set; } = new List<DispatchType>();

        /// <summary>
        /// Shipments announced by file exchange: the reference a delivery note carries, the group
        /// of the exchange, and the number of the shipment it names.
        /// </summary>
        public List<FileExchangeShipment> FileExchangeShipments { get; set; } = new List<FileExchangeShipment>();

        /// <summary>
        /// The collo of the number; an SSCC with its AI "00" (20 digits), as a scan decodes it, is
        /// the collo of its 18 digits.
        /// </summary>
        public ShippingCollo FindCollo(string number)
        {
            var collo = string.IsNullOrEmpty(number) ? null : Colli.FirstOrDefault(c => string.Equals(c.DisplayNumber, number, StringComparison.OrdinalIgnoreCase));
            return collo == null && number != null && number.Length == 20 && number.StartsWith("00") ? FindCollo(number.Substring(2)) : collo;
        }

        public ShippingCollo FindCollo(int id)
        {
            return Colli.FirstOrDefault(c => c.ID == id);
        }

        public Shipment FindShipment(int? id)
        {
            return Shipments.FirstOrDefault(s => s.ID == id);
        }

        public Shipment FindShipment(string number)
        {
            return string.IsNullOrEmpty(number) ? null : Shipments.FirstOrDefault(s => string.Equals(s.Number, number, StringComparison.OrdinalIgnoreCase));
        }

        public Transport FindTransport(int id)
        {
            return Transports.FirstOrDefault(t => t.ID == id);
        }

        public Transport FindTransport(string number)
        {
            return string.IsNullOrEmpty(number) ? null : Transports.FirstOrDefault(t => string.Equals(t.Number, number, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<ShippingCollo> ColliOf(Shipment shipment)
        {
            return Colli.Where(c => c.ShipmentID == shipment.ID);
        }

        public IEnumerable<Shipment> ShipmentsOf(Transport transport)
        {
            return Shipments.Where(s => s.TransportID == transport.ID);
        }

        /// <summary>
        /// The last status of the collo, or null.
        /// </summary>
        public static ColloStatus CurrentStatus(Collo collo)
        {
            return collo.ColloStatusList == null ? null : collo.ColloStatusList.LastOrDefault();
        }

        /// <summary>
        /// Whether the collo has a status of this ID on this transport (any transport for null).
        /// </summary>
        public static bool HasStatus(Collo collo, string statusID, int? transportID)
        {
            return collo.ColloStatusList != null && collo.ColloStatusList.Any(s => s.StatusID == statusID && (transportID == null || s.ReferenceID == transportID));
        }

        public static string CurrentStatusID(Transport transport)
        {
            var status = transport.TransportStatusList == null ? null : transport.TransportStatusList.LastOrDefault();
            return status == null ? null : status.StatusID;
        }

        public ColloStatus AddColloStatus(Collo collo, string statusID, int? subStatusID, int? transportID, string description, string fileName, Session session)
        {
            if (!StatusListCollo.Any(s => s.ID == statusID))
                throw new ServiceFault("Status " + statusID + " is unknown.");
            if (collo.ColloStatusList == null)
                collo.ColloStatusList = new List<ColloStatus>();
            var status = new ColloStatus
            {
                ID = Colli.Where(c => c.ColloStatusList != null).SelectMany(c => c.ColloStatusList).Select(s => s.ID).DefaultIfEmpty(0).Max() + 1,
                ColloID = collo.ID,
                ShipmentID = collo.ShipmentID,
                StatusID = statusID,
                SubStatusID = subStatusID,
                ReferenceID = transportID,
                Description = description,
                MultimediaFileName = fileName,
                StatusDate = DateTime.Now,
                SysDateCreated = DateTime.Now,
                UserCreatedUserID = session.User.ID,
                UserCreatedUserName = session.User.UserName,
                DeviceID = session.Device == null ? (int?)null : session.Device.ID,
            };
            collo.ColloStatusList.Add(status);
            collo.ColloStatusCurrent = status;
            return status;
        }

        public void AddTransportStatus(Transport transport, string statusID)
        {
            if (transport.TransportStatusList == null)
                transport.TransportStatusList = new List<TransportStatus>();
            var status = new TransportStatus
            {
                ID = Transports.Where(t => t.TransportStatusList != null).SelectMany(t => t.TransportStatusList).Select(s => s.ID).DefaultIfEmpty(0).Max() + 1,
                StatusID = statusID,
                StatusDate = DateTime.Now,
            };
            transport.TransportStatusList.Add(status);
            transport.TransportStatusCurrent = status;
        }

        public int NextColloID()
        {
            return Colli.Select(c => c.ID).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// A new collo number: the client's prefix "9" and the next ID, 18 digits.
        /// </summary>
        public string NextColloNumber(int id)
        {
            return "9" + id.ToString().PadLeft(17, '0');
        }

        /// <summary>
        /// The collo as the client gets it: a copy without the status history, its shipment number
        /// and recipient postal code filled in.
        /// </summary>
        public Collo ToClient(Collo collo)
        {
            var shipment = FindShipment(collo.ShipmentID);
            var copy = new Collo
            {
                ID = collo.ID,
                ShipmentID = collo.ShipmentID,
                ParentID = collo.ParentID,
                PackageTypeID = collo.PackageTypeID,
                PackageType = collo.PackageTypeID == null ? null : PackageTypes.FirstOrDefault(p => p.ID == collo.PackageTypeID),
                QtyPackageType = collo.QtyPackageType,
                Length = collo.Length,
                Width = collo.Width,
                Height = collo.Height,
                Weight = collo.Weight,
                NetWeight = collo.NetWeight,
                DangerousGoods = collo.DangerousGoods,
                NarcotigGood = collo.NarcotigGood,
                DeliveryCarrier = collo.DeliveryCarrier,
                DeliveryService = collo.DeliveryService,
                DeliveryRelation = collo.DeliveryRelation,
                Location = collo.Location,
                ColloPackageTypeList = collo.ColloPackageTypeList,
                ColloArticleList = collo.ColloArticleList,
                ColloStatusCurrent = CurrentStatus(collo),
            };
            copy.DisplayNumber = collo.DisplayNumber;
            if (shipment != null)
            {
                copy.ShipmentNumber = shipment.Number;
                if (shipment.OURecipientAddress != null)
                    copy.UnloadingPointAddressPostalCode = shipment.OURecipientAddress.PostalCode;
            }
            return copy;
        }

        /// <summary>
        /// The shipment as the client gets it: a copy with its colli.
        /// </summary>
        public Shipment ToClient(Shipment shipment)
        {
            return new Shipment
            {
                ID = shipment.ID,
                Number = shipment.Number,
                TransportID = shipment.TransportID,
                OURecipient = shipment.OURecipient,
                OURecipientAddress = shipment.OURecipientAddress,
                OUShipperAddress = shipment.OUShipperAddress,
                OUUnloadingPointAddress = shipment.OUUnloadingPointAddress,
                OULoadingPointAddress = shipment.OULoadingPointAddress,
                RoutingTypeID = shipment.RoutingTypeID,
                DeliveryRelationID = shipment.DeliveryRelationID,
                DeliveryServiceID = shipment.DeliveryServiceID,
                DispatchTypeID = shipment.DispatchTypeID,
                FreightPayerID = shipment.FreightPayerID,
                GrossWeight = shipment.GrossWeight,
                ShipmentOrderPosList = shipment.ShipmentOrderPosList,
                ColloList = new BindingList<Collo>(ColliOf(shipment).Select(ToClient).ToList()),
            };
        }

        /// <summary>
        /// The collo as a scan answers it.
        /// </summary>
        public ColloScan ToColloScan(Collo collo)
        {
            var shipment = FindShipment(collo.ShipmentID);
            var status = CurrentStatus(collo);
            string locationMode;
            if (collo.DeliveryCarrier == null || !CarrierUnloadingScanLocationModes.TryGetValue(collo.DeliveryCarrier.ID, out locationMode))
                locationMode = "none";
            var service = collo.DeliveryService;
            return new ColloScan
            {
                ID = collo.ID,
                Number = collo.DisplayNumber,
                ShipmentID = shipment == null ? (int?)null : shipment.ID,
                ShipmentDeliveryRelationName = collo.DeliveryRelation != null ? collo.DeliveryRelation.Name : null,
                CurrentStatusID = status == null ? null : status.StatusID,
                PackageTypeID = collo.PackageTypeID,
                PackageTypeList = collo.ColloPackageTypeList,
                QtyPackageType = collo.QtyPackageType,
                Length = collo.Length,
                Width = collo.Width,
                Height = collo.Height,
                Weight = collo.Weight,
                NetWeight = collo.NetWeight,
                DeliveryCarrierID = collo.DeliveryCarrier == null ? (int?)null : collo.DeliveryCarrier.ID,
                CarrierServiceName = service == null ? null : service.Name,
                CarrierServiceColorCode = service == null ? null : service.ColorCode,
                CarrierUnloadingScanLocationMode = locationMode,
                WarehouseLocationName = collo.Location == null ? null : collo.Location.Name,
                CountryID = shipment != null && shipment.OURecipientAddress != null ? shipment.OURecipientAddress.CountryID : null,
                PostalCode = shipment != null && shipment.OURecipientAddress != null ? shipment.OURecipientAddress.PostalCode : null,
                IsDangerousGood = collo.DangerousGoods,
                IsNarcoticGood = collo.NarcotigGood,
            };
        }

        /// <summary>
        /// Takes the measures, package types and location the program edited on the collo of the
        /// scan's ID, and answers that collo.
        /// </summary>
        public ShippingCollo TakeEdits(ColloScan edited)
        {
            var collo = edited == null || edited.ID == null ? null : FindCollo(edited.ID.Value);
            if (collo == null)
                throw new ServiceFault("No collo to store.");
            if (edited.PackageTypeID != null)
                collo.PackageTypeID = edited.PackageTypeID;
            collo.Length = edited.Length;
            collo.Width = edited.Width;
            collo.Height = edited.Height;
            collo.Weight = edited.Weight;
            collo.QtyPackageType = edited.QtyPackageType;
            if (edited.PackageTypeList != null)
                collo.ColloPackageTypeList = edited.PackageTypeList;
            if (!string.IsNullOrEmpty(edited.WarehouseLocationName))
                collo.Location = new Location { Name = edited.WarehouseLocationName, Code = edited.WarehouseLocationName };
            return collo;
        }

        /// <summary>
        /// The '|'-separated shipment info of a scan: shipment number, recipient postal code,
        /// relation, recipient, shipper and "scanned/total" colli of the shipment with this status
        /// on this transport.
        /// </summary>
        public string ShipmentInfo(Collo collo, string statusID, int transportID)
        {
            var shipment = FindShipment(collo.ShipmentID);
            if (shipment == null)
                return "|||||";
            var colli = ColliOf(shipment).ToList();
            return string.Join("|", new[]
            {
                shipment.Number,
                shipment.OURecipientAddress == null ? "" : shipment.OURecipientAddress.PostalCode,
                collo.DeliveryRelation == null ? "" : collo.DeliveryRelation.Name,
                AddressText(shipment.OURecipientAddress),
                AddressText(shipment.OUShipperAddress),
                colli.Count(c => HasStatus(c, statusID, transportID)) + "/" + colli.Count,
            });
        }

        /// <summary>
        /// "n Colli, w kg, v m³" of the colli on the transport with this status.
        /// </summary>
        public string TransportInfo(Transport transport, string statusID)
        {
            var colli = ShipmentsOf(transport).SelectMany(ColliOf).Where(c => HasStatus(c, statusID, transport.ID)).ToList();
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} Colli, {1:0.0000} kg, {2:0.0000} m³",
                colli.Count, colli.Sum(c => c.Weight ?? 0), colli.Sum(c => (c.Length ?? 0) * (c.Width ?? 0) * (c.Height ?? 0) / 1000000m));
        }

        static string AddressText(Address address)
        {
            if (address == null)
                return "";
            return address.Name1 + "\\n" + address.AddressLine1 + "\\n" + address.PostalCode + " " + address.City + "\\n";
        }
    }

    /// <summary>
    /// A collo as the service keeps it: its number (the program's DisplayNumber, which the model
    /// leaves out of JSON) is read from the data file as Number.
    /// </summary>
    public class ShippingCollo : Collo
    {
        [Newtonsoft.Json.JsonProperty]
        public string Number
        {
            get { return DisplayNumber; }
            set { DisplayNumber = value; }
        }
    }

    public class FileExchangeShipment
    {
        public string Reference { get; set; }
        public string GroupName { get; set; }
        public string ShipmentNumber { get; set; }
    }
}

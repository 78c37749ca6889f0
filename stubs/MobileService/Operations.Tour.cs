// Stands in for the data server of the Core programs: the driver's tour (preparation, start, the
// online loading scan, statuses set online, end).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        Shipment FindShipment(int shipmentID)
        {
            var shipment = data.FindShipment(shipmentID);
            if (shipment == null)
                throw new ServiceFault("Shipment " + shipmentID + " is unknown.");
            return shipment;
        }

        Transport FindTransport(int transportID)
        {
            var transport = data.Transports.FirstOrDefault(t => t.ID == transportID);
            if (transport == null)
                throw new ServiceFault("Transport " + transportID + " is unknown.");
            return transport;
        }

        /// <summary>
        /// The planned transport of the number the driver entered, marked prepared; with
        /// sendDataToDevice its shipment list is queued for the device.
        /// </summary>
        public Transport TransportPreparation(string sessionID, Transport transport, bool sendDataToDevice, bool includeResourcePackageInstance)
        {
            var session = GetSession(sessionID);
            if (transport == null || string.IsNullOrEmpty(transport.Number))
                throw new ServiceFault("No transport number given.");
            var planned = data.Transports.FirstOrDefault(t => t.Number == transport.Number);
            if (planned == null)
                throw new ServiceFault("Transport " + transport.Number + " is unknown.");
            var state = data.StateOf(planned.ID);
            if (state.Ended != null)
                throw new ServiceFault("Transport " + transport.Number + " has ended.");
            state.Prepared = true;
            session.TransportSelected = planned;
            if (sendDataToDevice)
                data.QueueShipmentList(planned, session.Device);
            return planned;
        }

        /// <summary>
        /// Starts the prepared transport with the driver's mileage and licence plates and sends its
        /// shipments to the device.
        /// </summary>
        public void TransportStart(string sessionID, int transportID, decimal? mileageStart, string licenceNumber1, string licenceNumber2)
        {
            var session = GetSession(sessionID);
            var transport = FindTransport(transportID);
            var state = data.StateOf(transportID);
            if (state.Ended != null)
                throw new ServiceFault("Transport " + transport.Number + " has ended.");
            state.Started = DateTime.UtcNow;
            transport.DateTimeStartActual = state.Started;
            transport.MileageStart = mileageStart;
            if (!string.IsNullOrEmpty(licenceNumber1))
                transport.LicenceNumber1 = licenceNumber1;
            if (!string.IsNullOrEmpty(licenceNumber2))
                transport.LicenceNumber2 = licenceNumber2;
            data.QueueShipmentList(transport, session.Device);
        }

        /// <summary>
        /// The transport of the relation with shipments planned that is not ended yet, started with the device's transport
        /// data (mileage, licence plates); its shipments are sent to the device.
        /// </summary>
        public Transport TransportCreateFromRelation(string sessionID, Transport transport, int? relationID, string relationName, string relationThirdPartyID, bool includeResourcePackageInstance)
        {
            var session = GetSession(sessionID);
            var relation = data.Relations.FirstOrDefault(r => r.ID == relationID || relationName != null && r.Name == relationName || relationThirdPartyID != null && r.ThirdPartyID == relationThirdPartyID);
            if (relation == null)
                throw new ServiceFault("Relation " + (relationID.HasValue ? relationID.ToString() : relationName ?? relationThirdPartyID) + " is unknown.");
            var planned = data.Transports.FirstOrDefault(t => t.RelationName == relation.Name && data.StateOf(t.ID).Ended == null && data.Shipments.Any(s => s.TransportID == t.ID));
            if (planned == null)
                throw new ServiceFault("No transport is planned for relation " + relation.Name + ".");
            var state = data.StateOf(planned.ID);
            state.Started = DateTime.UtcNow;
            planned.DateTimeStartActual = state.Started;
            if (transport != null)
            {
                planned.MileageStart = transport.MileageStart ?? (transport.DeviceInfoSectionCurrent != null && transport.DeviceInfoSectionCurrent.DeviceInfoStart != null ? transport.DeviceInfoSectionCurrent.DeviceInfoStart.M : null);
                if (!string.IsNullOrEmpty(transport.LicenceNumber1))
                    planned.LicenceNumber1 = transport.LicenceNumber1;
            }
            session.TransportSelected = planned;
            data.QueueShipmentList(planned, session.Device);
            return Copy(planned, transport);
        }

        static Transport Copy(Transport planned, Transport target)
        {
            if (target == null)
                return planned;
            target.ID = planned.ID;
            target.Number = planned.Number;
            target.RelationName = planned.RelationName;
            target.CarrierID = planned.CarrierID;
            target.CarrierName = planned.CarrierName;
            target.DateTimeStartActual = planned.DateTimeStartActual;
            if (string.IsNullOrEmpty(target.LicenceNumber1))
                target.LicenceNumber1 = planned.LicenceNumber1;
            return target;
        }

        /// <summary>Ends the transport with its end mileage.</summary>
        public void TransportEnd(string sessionID, Transport transport)
        {
            GetSession(sessionID);
            if (transport == null)
                throw new ServiceFault("No transport given.");
            var planned = FindTransport(transport.ID);
            var state = data.StateOf(planned.ID);
            if (state.Ended != null)
                throw new ServiceFault("Transport " + planned.Number + " has already ended.");
            state.Ended = DateTime.UtcNow;
            planned.DateTimeEndActual = state.Ended;
            planned.MileageEnd = transport.MileageEnd;
        }

        /// <summary>
        /// The loading list of the transport: its shipments with their colli counts, and each collo
        /// with its codes and whether it is loaded (LORRILIA) or damaged.
        /// </summary>
        public List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetList(string sessionID, int transportID, out List<LORRILIAOnlineColloInfo> colloList)
        {
            GetSession(sessionID);
            FindTransport(transportID);
            var shipments = data.Shipments.Where(s => s.TransportID == transportID).ToList();
            colloList = shipments.SelectMany(s => data.ColliOf(s).Select(c => ColloInfo(s, c))).ToList();
            var colli = colloList;
            return shipments.Select(s => new LORRILIAOnlineShipmentInfo
            {
                ID = s.ID,
                Number = s.Number,
                RoutingTypeID = s.RoutingTypeID,
                SortOrder = s.SortOrder,
                GrossWeight = s.GrossWeight,
                NumberOfColliToDeliver = data.ColliOf(s).Count(),
                NumberOfColliDelivered = colli.Count(c => c.ShipmentID == s.ID && c.IsLORRILIASet),
                IsLORRILIASet = HasStatus(s, "LORRILIA"),
                IsDamaged = HasStatus(s, "DMG"),
                UnloadingPointName = s.OUUnloadingPointAddress == null ? null : s.OUUnloadingPointAddress.Name1,
                UnloadingPointAddress = s.OUUnloadingPointAddress == null ? null : s.OUUnloadingPointAddress.AddressLine1,
                UnloadingPointPLZ = s.OUUnloadingPointAddress == null ? null : s.OUUnloadingPointAddress.PostalCode,
                UnloadingPointCity = s.OUUnloadingPointAddress == null ? null : s.OUUnloadingPointAddress.City,
                UnloadingPointCountryID = s.OUUnloadingPointAddress == null ? null : s.OUUnloadingPointAddress.CountryID,
                StatusCurrent = s.ShipmentStatusCurrent == null ? null : s.ShipmentStatusCurrent.StatusID,
            }).ToList();
        }

        static LORRILIAOnlineColloInfo ColloInfo(Shipment shipment, Collo collo)
        {
            var statuses = collo.ColloStatusList ?? new List<ColloStatus>();
            return new LORRILIAOnlineColloInfo
            {
                ID = collo.ID,
                ShipmentID = shipment.ID,
                Number = collo.DisplayNumber,
                CodeList = new List<string> { "00" + collo.DisplayNumber },
                IsLORRILIASet = statuses.Any(s => s.StatusID == "LORRILIA"),
                IsDamaged = statuses.Any(s => s.StatusID == "DMG"),
                IsSPNSet = statuses.Any(s => s.StatusID == "SPN"),
                StatusCurrent = statuses.Count == 0 ? null : statuses[statuses.Count - 1].StatusID,
            };
        }

        static bool HasStatus(Shipment shipment, string statusID)
        {
            return shipment.ShipmentStatusList != null && shipment.ShipmentStatusList.Any(s => s.StatusID == statusID);
        }

        /// <summary>The collo of the number (or one of its codes) on the transport.</summary>
        public LORRILIAOnlineColloInfo LORRILIAColloLookup(string sessionID, string colloNumber, int transportID)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloNumber);
            var shipment = collo == null ? null : data.FindShipment(collo.ShipmentID);
            return shipment == null || shipment.TransportID != transportID ? null : ColloInfo(shipment, collo);
        }

        /// <summary>The shipment is loaded (LORRILIA), with its count of colli and damage.</summary>
        public void ShipmentLoadingScan(string sessionID, int shipmentID, bool isDamaged, int? numberOfColliLORRILIA, string damageDescription, int? refID)
        {
            var session = GetSession(sessionID);
            var shipment = FindShipment(shipmentID);
            AddShipmentStatus(shipment, "LORRILIA", null, null, numberOfColliLORRILIA.HasValue ? numberOfColliLORRILIA.ToString() : null, null, null, session, refID);
            if (isDamaged)
                AddShipmentStatus(shipment, "DMG", null, null, null, damageDescription, null, session, refID);
        }

        public void ShipmentInsertStatus(string sessionID, int shipmentID, string statusID)
        {
            ShipmentInsertStatusExtended(sessionID, shipmentID, statusID, null, null, null, null, null);
        }

        public void ShipmentInsertStatusExtended(string sessionID, int shipmentID, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName)
        {
            var session = GetSession(sessionID);
            var shipment = FindShipment(shipmentID);
            if (!data.StatusListShipment.Any(s => s.ID == statusID))
                throw new ServiceFault("Shipment status " + statusID + " is unknown.");
            AddShipmentStatus(shipment, statusID, subStatusID, statusDate, statusData, description, multimediaFileName, session, null);
        }

        /// <summary>Takes back the damage of the shipment (its DMG statuses).</summary>
        public void ShipmentDeleteDamageStatus(string sessionID, int shipmentID)
        {
            GetSession(sessionID);
            var shipment = FindShipment(shipmentID);
            if (shipment.ShipmentStatusList == null || shipment.ShipmentStatusList.RemoveAll(s => s.StatusID == "DMG") == 0)
                throw new ServiceFault("Shipment " + shipment.Number + " is not damaged.");
        }

        public void ColloInsertStatus(String sessionID, int colloID, string statusID)
        {
            ColloInsertStatusExtended(sessionID, colloID, null, statusID, null, null, null, null, null);
        }

        /// <summary>Takes back the damage of the collo (its DMG statuses).</summary>
        public void ColloDeleteDamageStatus(string sessionID, int colloID)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloID);
            if (collo == null)
                throw new ServiceFault("Collo " + colloID + " is unknown.");
            if (collo.ColloStatusList == null || collo.ColloStatusList.RemoveAll(s => s.StatusID == "DMG") == 0)
                throw new ServiceFault("Collo " + colloID + " is not damaged.");
        }

        static void AddShipmentStatus(Shipment shipment, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName, Session session, int? referenceID)
        {
            if (shipment.ShipmentStatusList == null)
                shipment.ShipmentStatusList = new List<ShipmentStatus>();
            var status = new ShipmentStatus
            {
                ShipmentID = shipment.ID,
                StatusID = statusID,
                SubStatusID = subStatusID,
                StatusDate = statusDate ?? DateTime.UtcNow,
                SysDateCreated = DateTime.UtcNow,
                StatusData = statusData,
                Description = description,
                MultimediaFileName = multimediaFileName,
                UserCreatedUserID = session.User.ID,
                ReferenceID = referenceID,
            };
            shipment.ShipmentStatusList.Add(status);
            shipment.ShipmentStatusCurrent = status;
        }
    }
}

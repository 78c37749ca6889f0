// Stands in for the data server of the Core programs: colli consolidation (colli of a shipment
// into a master collo, with carrier, service and relation) and bundling (colli into a master
// collo without regard to shipments) of the shipping menu.
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The collo to add to the consolidation: known, not yet in colloList, in no master collo.
        /// actual: the colli of its shipment already in a master collo; total: its shipment's colli.
        /// </summary>
        public Collo ColloConsolidateLookup(String sessionID, String colloNumberToAdd, List<Collo> colloList, out Int32 actual, out Int32 total)
        {
            GetSession(sessionID);
            actual = 0;
            total = 0;
            var collo = data.FindCollo(colloNumberToAdd);
            if (collo == null)
                throw new ServiceFault("Collo " + colloNumberToAdd + " is unknown.");
            if (colloList != null && colloList.Any(c => c.ID == collo.ID))
                throw new ServiceFault("Collo " + colloNumberToAdd + " is already scanned.");
            if (collo.ParentID > 0)
                throw new ServiceFault("Collo " + colloNumberToAdd + " is already in master collo " + data.FindCollo(collo.ParentID.Value).DisplayNumber + ".");
            var shipment = data.FindShipment(collo.ShipmentID);
            if (shipment != null)
            {
                var colli = data.ColliOf(shipment).ToList();
                actual = colli.Count(c => c.ParentID > 0);
                total = colli.Count;
            }
            return data.ToClient(collo);
        }

        /// <summary>
        /// The master collo of the number, or null for a number not yet taken (the master is then
        /// made new); none of colloList may be the master itself.
        /// </summary>
        public Collo ColloConsolidateMasterLookup(String sessionID, String masterColloNumber, List<Collo> colloList)
        {
            GetSession(sessionID);
            var master = data.FindCollo(masterColloNumber);
            if (master == null)
                return null;
            if (colloList != null && colloList.Any(c => c.ID == master.ID))
                throw new ServiceFault("Collo " + masterColloNumber + " is one of the colli to consolidate.");
            return data.ToClient(master);
        }

        /// <summary>
        /// Puts the colli into the target collo (made new when its ID is 0, under its DisplayNumber
        /// or a new number) with the shipment, package type, measures, carrier, service and
        /// relation sent. Answers the target's ID.
        /// </summary>
        public Int32 ColloConsolidate(String sessionID, Collo targetCollo, List<Collo> colloList)
        {
            GetSession(sessionID);
            if (targetCollo == null)
                throw new ServiceFault("No master collo given.");
            if (colloList == null || colloList.Count == 0)
                throw new ServiceFault("No colli to consolidate.");
            if (data.FindShipment(targetCollo.ShipmentID) == null)
                throw new ServiceFault("Shipment " + targetCollo.ShipmentID + " is unknown.");

            var master = targetCollo.ID > 0 ? data.FindCollo(targetCollo.ID) : null;
            if (targetCollo.ID > 0 && master == null)
                throw new ServiceFault("Collo " + targetCollo.ID + " is unknown.");
            if (master == null)
            {
                master = new ShippingCollo { ID = data.NextColloID() };
                master.DisplayNumber = string.IsNullOrEmpty(targetCollo.DisplayNumber) ? data.NextColloNumber(master.ID) : targetCollo.DisplayNumber;
                if (data.FindCollo(master.DisplayNumber) != null)
                    throw new ServiceFault("Collo number " + master.DisplayNumber + " is taken.");
                data.Colli.Add(master);
            }
            master.ShipmentID = targetCollo.ShipmentID;
            master.PackageTypeID = targetCollo.PackageTypeID;
            master.Length = targetCollo.Length;
            master.Width = targetCollo.Width;
            master.Height = targetCollo.Height;
            master.NetWeight = targetCollo.NetWeight;
            master.Weight = targetCollo.Weight;
            master.DeliveryCarrier = targetCollo.DeliveryCarrierCalcAutomatic ? null : targetCollo.DeliveryCarrier;
            master.DeliveryService = targetCollo.DeliveryService;
            master.DeliveryRelation = targetCollo.DeliveryRelationCalcAutomatic ? null : targetCollo.DeliveryRelation;

            foreach (var sent in colloList)
            {
                var collo = data.FindCollo(sent.ID);
                if (collo == null)
                    throw new ServiceFault("Collo " + sent.ID + " is unknown.");
                if (collo.ID == master.ID)
                    throw new ServiceFault("Collo " + collo.DisplayNumber + " cannot go into itself.");
                collo.ParentID = master.ID;
            }
            master.MasterColloCount = data.Colli.Count(c => c.ParentID == master.ID);
            return master.ID;
        }

        /// <summary>
        /// The active relations (the depot and carrier are not told apart).
        /// </summary>
        public List<Relation> DeliveryRelationGetList(string sessionID, int? ouCarrierID, int? ouDepotID)
        {
            GetSession(sessionID);
            return data.Relations.Where(r => r.Active).ToList();
        }

        /// <summary>
        /// The services of the carrier.
        /// </summary>
        public List<CarrierService> DeliveryServiceGetList(string sessionID, int? ouCarrierID)
        {
            GetSession(sessionID);
            var carrier = data.Carriers.FirstOrDefault(c => c.ID == ouCarrierID);
            return carrier == null || carrier.ServiceList == null ? new List<CarrierService>() : carrier.ServiceList;
        }

        /// <summary>
        /// Bundling: puts the collo into the master collo of masterColloID, or of
        /// masterColloNumber (made new when the number is not yet taken). Answers the master's ID.
        /// </summary>
        public int? ColloConsolidateWithoutShipment(string sessionID, int colloID, int? masterColloID, string masterColloNumber)
        {
            GetSession(sessionID);
            var collo = data.FindCollo(colloID);
            if (collo == null)
                throw new ServiceFault("Collo " + colloID + " is unknown.");
            var master = masterColloID != null ? data.FindCollo(masterColloID.Value) : data.FindCollo(masterColloNumber);
            if (master == null && masterColloID != null)
                throw new ServiceFault("Collo " + masterColloID + " is unknown.");
            if (master == null)
            {
                if (string.IsNullOrEmpty(masterColloNumber))
                    throw new ServiceFault("No master collo given.");
                master = new ShippingCollo { ID = data.NextColloID() };
                master.DisplayNumber = masterColloNumber;
                data.Colli.Add(master);
            }
            if (master.ID == collo.ID)
                throw new ServiceFault("Collo " + collo.DisplayNumber + " cannot go into itself.");
            collo.ParentID = master.ID;
            master.MasterColloCount = data.Colli.Count(c => c.ParentID == master.ID);
            return master.ID;
        }

        /// <summary>
        /// Bundling: makes a new master collo with the package type and measures, under
        /// displaynumber or a new number.
        /// </summary>
        public Collo ColloConsolidateWithoutShipmentCreateCollo(string sessionID, string displaynumber, string packageTypeID, int? length, int? width, int? heigth, decimal? netWeigth, decimal? weigth)
        {
            GetSession(sessionID);
            if (!data.PackageTypes.Any(p => p.ID == packageTypeID))
                throw new ServiceFault("Package type " + packageTypeID + " is unknown.");
            if (data.FindCollo(displaynumber) != null)
                throw new ServiceFault("Collo number " + displaynumber + " is taken.");
            var collo = new ShippingCollo
            {
                ID = data.NextColloID(),
                PackageTypeID = packageTypeID,
                Length = length,
                Width = width,
                Height = heigth,
                NetWeight = netWeigth,
                Weight = weigth,
            };
            collo.DisplayNumber = string.IsNullOrEmpty(displaynumber) ? data.NextColloNumber(collo.ID) : displaynumber;
            data.Colli.Add(collo);
            return data.ToClient(collo);
        }
    }
}

// Stands in for the data server of the Core programs: collo operations the shipping screens share
// (look up a collo, set a status, the transport label).
namespace MobileService
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// The collo of colloID or colloNumber (an SSCC also with its AI "00" in front, as a scan
        /// decodes it), or null when there is none, isRequired or not: the callers tell "not found"
        /// themselves, and the batch receipt takes a new collo number so.
        /// </summary>
        public Collo ColloRetrieve(String sessionID, int? colloID, string colloNumber, bool checkResolveCollo, bool isRequired, bool loadStock)
        {
            GetSession(sessionID);
            var collo = colloID != null && colloID > 0 ? data.FindCollo(colloID.Value) : data.FindCollo(colloNumber);
            return collo == null ? null : data.ToClient(collo);
        }

        /// <summary>
        /// Adds the status (with sub status, description and photo file) to the collo of colloID or colloNumber.
        /// </summary>
        public void ColloInsertStatusExtended(string sessionID, int? colloID, string colloNumber, string statusID, int? subStatusID, DateTime? statusDate, string statusData, string description, string multimediaFileName)
        {
            var session = GetSession(sessionID);
            var collo = colloID != null && colloID > 0 ? data.FindCollo(colloID.Value) : data.FindCollo(colloNumber);
            if (collo == null)
                throw new ServiceFault("Collo " + (colloNumber ?? colloID.ToString()) + " is unknown.");
            var status = data.AddColloStatus(collo, statusID, subStatusID, null, description, multimediaFileName, session);
            status.StatusData = statusData;
            if (statusDate != null)
                status.StatusDate = statusDate.Value;
        }

        /// <summary>
        /// One transport label (ZPL) per collo, for the printer; the colli count as labelled.
        /// </summary>
        public List<string> ColloGetTransportLabelData(string sessionID, int printerID, List<int> colloIDList)
        {
            GetSession(sessionID);
            return TransportLabels(printerID, colloIDList);
        }

        List<string> TransportLabels(int printerID, List<int> colloIDList)
        {
            if (!data.Printers.Any(p => p.ID == printerID))
                throw new ServiceFault("Printer " + printerID + " is unknown.");
            var labels = new List<string>();
            foreach (var id in colloIDList ?? new List<int>())
            {
                var collo = data.FindCollo(id);
                if (collo == null)
                    throw new ServiceFault("Collo " + id + " is unknown.");
                var shipment = data.FindShipment(collo.ShipmentID);
                var address = shipment == null ? null : shipment.OURecipientAddress;
                labels.Add(string.Format(CultureInfo.InvariantCulture,
                    "^XA^FO40,30^A0N,30,30^FD{0}^FS^FO40,80^A0N,30,30^FD{1}^FS^FO40,130^A0N,30,30^FD{2} {3}^FS^FO40,190^BCN,100,Y,N,N^FD{4}^FS^XZ",
                    shipment == null ? "" : shipment.Number,
                    address == null ? "" : address.Name1,
                    address == null ? "" : address.PostalCode,
                    address == null ? "" : address.City,
                    collo.DisplayNumber));
                collo.TransportLabelPrinted = true;
            }
            return labels;
        }
    }
}
